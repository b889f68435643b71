/*
 * Models a visualisation step holding a VisuActionCommand and an optional client id. Execute logs
 * the activity, waits its delay and then passes itself to an injected executor that carries out
 * the command.
 */
using GALNOTO.Logic.Domain.Interfaces;
using TaldaLor.Common.Utils.CommonLogging;
using System;

namespace GALNOTO.Logic.Domain.Model.Activities.VisuAction;

public class VisuActionActivity : Activity
{
    private readonly IActivityExecutor<VisuActionActivity> _executor;

    public VisuActionActivity(VisuActionCommand actionCommand, string? clientId, TimeSpan delay, IActivityExecutor<VisuActionActivity> executor) : base(delay)
    {
        ActionCommand = actionCommand;
        _executor = executor;
        ClientId = clientId;
        Type = EActivityType.Visu;
    }

    public VisuActionCommand ActionCommand { get; set; }
    public string? ClientId { get; set; }

    private static readonly LogManagerFactory _Log = LogManager.GetLogger<VisuActionActivity>();

    public async override Task Execute()
    {
        
            // Logging happens before the delay, so the entry marks when execution began, not when
            // the executor is called.
            _Log.Info($"Execute {this}");

            await Task.Delay(this.Delay);

            await _executor.Execute(this);
    }

    public override string ToString()
    {
        string s = base.ToString();       

        // Only the command's Action is appended; ClientId does not appear in the text.
        s += $" Action: {ActionCommand.Action}";
        return s;
    }
}
