/*
 * Models a step that switches a State on or off and hands itself to an injected executor after its
 * delay. The constructor without a delay leaves Delay to the base class's parameterless
 * constructor.
 */
using GALNOTO.Logic.Domain.Interfaces;
using System;

namespace GALNOTO.Logic.Domain.Model.Activities;

public class StateActivity : Activity
{
    private readonly IActivityExecutor<StateActivity> _executor;

    public StateActivity(State state, bool isOn, IActivityExecutor<StateActivity> executor)
    {
        _executor = executor;
        this.State = state;
        IsOn = isOn;
        Type = EActivityType.State;
    }

    public StateActivity(State state, bool isOn, TimeSpan delay, IActivityExecutor<StateActivity> executor) : base(delay)
    {
        _executor = executor;
        this.State = state;
        IsOn = isOn;
        Type = EActivityType.State;
    }

    public State State { get; set; }
    public bool IsOn { get; set; }

    public async override Task Execute()
    {
        await Task.Delay(this.Delay);
        await _executor.Execute(this);
    }

    public override string ToString()
    {
        string s = base.ToString();
        // State.Id is dereferenced here, so ToString throws if State has been set to null.
        s += 
            $" StateId: {State.Id}" +
            $" IsOn: {IsOn}";
        
        return s;
    }
}
