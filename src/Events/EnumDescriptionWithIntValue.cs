namespace Gardalor.Events
{
    /// <summary>
    /// Class contains information for enumeration with description and its int value
    /// </summary>
    public class EnumDescriptionWithIntValue
    {
        /// <summary>
        /// Constructor of instance of class
        /// </summary>
        /// <param name="description">Description for Enum value</param>
        /// <param name="intValue">Int value of Enum</param>
        public EnumDescriptionWithIntValue(string description = "", int intValue = 0)
        {
            Description = description;
            IntValue = intValue;
        }

        /// <summary>
        /// Gets Enum description
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Gets Enum int value
        /// </summary>
        public int IntValue { get; }

        public override string ToString()
        {
            return Description;
        }
    }
}
