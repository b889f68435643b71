/*
 * Request body with a title and a text, both required by validation.
 */
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.REST.Service.ViewModels
{
    public class CheckSettingsViewModel
    {
        [Required]
        public string Title { get; set; }

        [Required]
        public string Text { get; set; }
    }
}
