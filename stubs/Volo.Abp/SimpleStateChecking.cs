// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this module calls.
using System;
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
