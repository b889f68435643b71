/*
 * Describes a named on/off state with a display text for each position and a current IsOn flag.
 * IsOn starts false with either constructor. The texts stay at "ON" and "OFF" unless the
 * four-argument constructor supplies its own.
 */
namespace GALNOTO.Logic.Domain.Model
{
    public class State
    {
        /// <summary>
        /// Name of the entity in not-found and in-use errors.
        /// </summary>
        public const string EntityId = "State";

        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string onText = "ON";

        public string OnText
        {
            get { return onText; }
            set { onText = value; }
        }

        private string offText = "OFF";

        public string OffText
        {
            get { return offText; }
            set { offText = value; }
        }

        private bool isOn;

        public bool IsOn
        {
            get { return isOn; }
            set { isOn = value; }
        }

        /// <summary>
        /// OnText and OffText keep their field initial values, "ON" and "OFF".
        /// </summary>
        public State(int id, string name) 
        {           
            Id = id;
            Name = name;
        }

        public State(int id, string name, string onText, string offText)
        {
            OnText = "Ein";
            OffText = "Aus";
            Id = id;
            Name = name;
            // The caller's texts are what remain after construction, so a null argument leaves
            // that text null rather than falling back to a default.
            OnText = onText;
            OffText = offText;
        }

        public override string ToString()
        {
            return $"State {{Id: {Id}, Name: {Name}, OnText: {OnText}, OffText: {OffText}, IsOn: {IsOn}}}";
        }
    }
}
