/*
 * Pairs an id string with a nullable checked flag. The parameterless constructor leaves IsChecked
 * null, a state the other constructor can't produce because it takes a plain bool.
 */
namespace GALNOTO.REST.Service.Models.DTO.IpRouter
{
    public class CheckedStateAddress
    {
        private string id;
        private bool? isChecked;

        public string Id { get => id; set => id = value; }
        public bool? IsChecked { get => isChecked; set => isChecked = value; }

        public CheckedStateAddress()
        {
            
        }
        public CheckedStateAddress(string id, bool isCheck)
        {
            this.Id = id;
            this.IsChecked = isCheck;
        }
    }
}
