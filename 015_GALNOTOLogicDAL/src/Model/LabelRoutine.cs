/*
 * Join entry pairing one label with one routine by their ids, with optional navigation properties
 * to both.
 */
namespace GALNOTO.Logic.DAL.Model;

public class LabelRoutine
{
    public LabelRoutine()
    {
    }

    public LabelRoutine(int labelId, int routineId)
    {
        LabelId = labelId;
        RoutineId = routineId;
    }

    public int RoutineId { get; set; }

    public Routine? Routine { get; set; }

    public int LabelId { get; set; }

    public Label? Label { get; set; }
}
