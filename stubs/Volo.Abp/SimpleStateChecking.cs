// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Volo.Abp.SimpleStateChecking;

public interface ISimpleStateChecker<TState>
{
    Task<bool> IsEnabledAsync(SimpleStateCheckerContext<TState> context);
}

public class SimpleStateCheckerContext<TState>
{
    public IServiceProvider ServiceProvider { get; }
    public TState State { get; }

    public SimpleStateCheckerContext(IServiceProvider serviceProvider, TState state)
    {
        ServiceProvider = serviceProvider;
        State = state;
    }
}

public interface IHasSimpleStateCheckers<TState>
{
    List<ISimpleStateChecker<TState>> StateCheckers { get; }
}

public class SimpleStateCheckerManager<TState> where TState : IHasSimpleStateCheckers<TState>
{
    private readonly IServiceProvider _serviceProvider;

    public SimpleStateCheckerManager(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Runs only the state's own checkers in order and stops at the first false; ABP's manager also
    /// applies globally configured and batch checkers.
    /// </summary>
    public async Task<bool> IsEnabledAsync(TState state)
    {
        var context = new SimpleStateCheckerContext<TState>(_serviceProvider, state);
        foreach (var checker in state.StateCheckers)
        {
            if (!await checker.IsEnabledAsync(context))
            {
                return false;
            }
        }
        return true;
    }
}
