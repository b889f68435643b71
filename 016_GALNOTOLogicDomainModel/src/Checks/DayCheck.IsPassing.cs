namespace GALNOTO.Logic.Domain.Model.Checks;

public partial class DayCheck
{
    /// <summary>
    /// Passes between today's sunrise and sunset (local times).
    /// </summary>
    public override Task<bool> IsPassing()
    {
        DateTime now = DateTime.Now;
        return Task.FromResult(now >= StartOfTheDay && now < EndOfTheDay);
    }
}
