/*
 * Plain mutable holder of an integer Id and a string Name, whose ToString labels the object
 * "Project" in its text.
 */
namespace GALNOTO.Logic.Domain.Model
{
    public class GalnoTo
    {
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

        public override string ToString()
        {
            return $"Project {{Id: {Id}, Name: {Name}}}";
        }
    }
}
