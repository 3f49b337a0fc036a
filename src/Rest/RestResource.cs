/*
 * Base class for REST resources. Every verb method throws RestNotFoundException unless a subclass
 * overrides it, so a subclass implements only the verbs it supports. Post and Put receive the raw
 * request body.
 */
using Gardalor.Rest.User;

namespace Gardalor.Rest
{
    public abstract class RestResource
    {
        public IRestQueryLineParameters RequestQueryParameters { get; set; }
        public UserInfo UserInfo { get; set; }

        public virtual object Get()
        {
            throw new Exceptions.RestNotFoundException();
        }

        public virtual object Post(string requestBody)
        {
            throw new Exceptions.RestNotFoundException();
        }

        public virtual object Put(string requestBody)
        {
            throw new Exceptions.RestNotFoundException();
        }

        public virtual void Delete()
        {
            throw new Exceptions.RestNotFoundException();
        }
    }
}
