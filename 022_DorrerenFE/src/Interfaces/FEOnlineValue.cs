/*
 * Immutable name/value pair for an online reading; UIText and ToString render Name "Speed" with
 * Value "12" as "Speed = 12".
 */
namespace Dorreren.FE.Interfaces
{
    public class FEOnlineValue
    {
        public FEOnlineValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }


        public string UIText
        {
            get { return Name + " = " + Value; }
        }

        public override string ToString()
        {
            return UIText;
        }
    }
}
