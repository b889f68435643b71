/*
 * Action entity with audit fields, image and pictogram navigations, and collections of device
 * connections and functionalities. Its calculated properties are excluded from mapping and derive
 * a date, a display name and an image path from stored fields.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NSpecifications;
using sw = TaldaLor.Common.Extensions;

namespace GALNOTO.Database.DAL.Models;

public partial class YouviAction
{
    internal YouviAction()
    {
        // Functionalities gets its collection from an initializer, so both collections are
        // non-null on a new action.
        ActionConnections = new Collection<ActionConnection>();
    }

    public int Id { get; set; }
    public int ImageId { get; set; }
    public string Name { get; set; } = null!;
    public string? Description { get; set; }
    public int? CreatedById { get; set; }
    public DateTime CreateDateTime { get; set; }
    public int? ChangedById { get; set; }
    public DateTime? ChangedDateTime { get; set; }
    public int? PictogramId { get; set; }
    public int Type { get; set; }
    public int? UnchangedActionId { get; set; }
    public virtual User? ChangedBy { get; set; }
    public virtual User? CreatedBy { get; set; }
    public virtual Image Image { get; set; } = null!;
    public virtual Image? Pictogram { get; set; }
    public virtual ICollection<ActionConnection> ActionConnections { get; set; }
    public virtual ICollection<Functionality> Functionalities { get; set; } = new ObservableCollection<Functionality>();

    #region Calculated Fields

    /// <summary>
    /// Prefers CommitedDate and falls back to ChangedDateTime, so it is null only when both are
    /// null.
    /// </summary>
    [NotMapped]
    public DateTime? AssignedDate => CommitedDate ?? ChangedDateTime;
    /// <summary>
    /// Picks a localization resource key name from Type and camel-cases it. Any Type other than
    /// change, pull or status yields the intelligent-action key.
    /// </summary>
    [NotMapped]
    public string Designation => sw.StringExtensions.ToCamelCase(Type switch
    {
	(int)DeviceValueType.ChangeValue => nameof(Localization.LibResources.Actions_TypeChange),
	(int)DeviceValueType.PullValue => nameof(Localization.LibResources.Actions_TypeQuery),
	(int)DeviceValueType.StatusValue => nameof(Localization.LibResources.Actions_TypeState),
	_ => nameof(Localization.LibResources.Actions_TypeIntelligent)
    });
    /// <summary>
    /// Needs Image loaded. For Id 12 with Image.Format "png" the result is media, action and 12.png
    /// joined with the platform's separator.
    /// </summary>
    [NotMapped]
    public string DisplayedImagePath => System.IO.Path.Combine("media", "action", $"{Id}.{Image.Format}");
    #endregion Calculated Fields
}
