using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// ToastNotification triggers a toast notification on the given clients
    /// </summary>
    public class ToastNotification
    {
        // properties

        public string Title { get; set; } = default!;
        /// <summary>
        /// The toast's body text, shown under Title on each addressed client.
        /// </summary>
        public string Content { get; set; } = default!;

        /// <summary>
        /// Comma-separated client ids. If empty, all clients are addressed
        /// </summary>
        public string ClientId { get; set; } = default!;

        /// <summary>
        /// Defaults to false, so a toast stays a normal notification unless marked important.
        /// </summary>
        public bool IsImportant { get; set; } = false;

        /// <summary>
        /// The id of the activiy this this toast notification command is a part of. Also it's the primary key
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ActivityId { get; set; }

        /// Navigation property to the id of the activiy this this toast notification command is a part of.
        public Activity Activity { get; set; } = default!;
    }
}
