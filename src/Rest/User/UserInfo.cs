/*
 * Pairs a user name with the rights that apply to that user.
 */
namespace Gardalor.Rest.User
{
    public class UserInfo
    {
        public string Name { get; set; }
        public UserRights Rights { get; set; }
    }
}
