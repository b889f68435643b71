/*
 * Holds a color as three integer channels, with no range check on any of them.
 */
namespace GALNOTO.PanelService.Models;

public class ColorDTO
{
    public int R { get; set; }

    public int G { get; set; }

    public int B { get; set; }

    public ColorDTO()
    {

    }

    public ColorDTO(int r, int g, int b)
    {
        R = r;
        G = g;
        B = b;
    }
}
