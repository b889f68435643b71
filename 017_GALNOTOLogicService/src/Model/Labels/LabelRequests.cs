/*
 * Request bodies for creating a label, and for updating one by Id.
 */
using System.Drawing;

namespace GALNOTO.Logic.Service.Model.Labels;

public class CreateLabelRequest
{
    public string Name { get; set; }
    public Color Color { get; set; }
}

public class UpdateLabelRequest : CreateLabelRequest
{
    public int Id { get; set; }
}
