/*
 * Label model tied to routines through LabelRoutine join entries.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GALNOTO.Logic.DAL.Model;

public class Label
{
    public int Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Packs Color into one ARGB integer on get and rebuilds Color from it on set.
    /// </summary>
    public int Argb
    {
        get => Color.ToArgb();
        set => Color = Color.FromArgb(value);
    }

    public Color Color { get; set; }

    public ICollection<LabelRoutine> LabelRoutines { get; set; }
}
