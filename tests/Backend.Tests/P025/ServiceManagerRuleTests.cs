/*
 * Checks three rules over every installed service or every EServiceType value. First, following
 * dependent services never loops back. Second, Refresh on a Linux controller either succeeds or
 * refuses the name with InvalidOperationException. Third, no two types share a service name.
 */
extern alias sm;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using sm::GALNOTO.ServiceManager.Service.Helper;
using sm::GALNOTO.ServiceManager.Service.OSServiceProviders;
using sm::GALNOTO.ServiceManager.Service.ServiceControllers;
using Xunit;

namespace Backend.Tests.P025;

/// <summary>Rules of the Linux service provider that the service manager depends on.</summary>
public class ServiceManagerRuleTests
{
    [Fact]
    public void StoppingAService_ReachesEveryDependentOnce_NoCycle()
    {
        var provider = new ServiceProviderLinux();
        foreach (string start in provider.GetInstalledServices())
        {
            // Holds the chain from start to the current service; meeting a name already on it
            // means a cycle.
            var path = new Stack<string>();
            void Visit(string name)
            {
                Assert.DoesNotContain(name, path);
                path.Push(name);
                foreach (string dependent in provider.DependentServices(name))
                {
                    Visit(dependent);
                }
                // Popping on return lets a service reached along two separate branches count as
                // shared, not as a cycle.
                path.Pop();
            }
            Visit(start);
        }
    }

    [Fact]
    public void EveryServiceName_HasAFolderOrIsRefusedAsUnknown()
    {
        // A name without folder would make the status timer throw KeyNotFoundException, which nothing catches.
        foreach (EServiceType type in Enum.GetValues<EServiceType>())
        {
            var controller = new ServiceControllerLinux(type.ServiceName());
            // Any exception from Refresh is captured rather than thrown, so every type is checked
            // in turn.
            var error = Record.Exception(controller.Refresh);
            Assert.True(error is null or InvalidOperationException, $"{type}: {error}");
        }
    }

    [Fact]
    public void ServiceNames_AreDistinct()
    {
        var names = Enum.GetValues<EServiceType>().Select(t => t.ServiceName()).ToList();
        // Distinct shrinks the count only on a repeat; for example, ten names with one duplicate
        // give nine.
        Assert.Equal(names.Count, names.Distinct().Count());
    }
}
