// Stand-in for the UiPath host's assemblies: only the type and namespaces that the project names.
namespace UiPath.Core
{
    public class UiElement
    {
    }
}
namespace UiPath.Core.Activities.Storage { }
namespace UiPath.Orchestrator.Client.Models { }
namespace UiPath.Testing { }
namespace UiPath.Testing.Activities.TestData { }
namespace UiPath.Testing.Activities.TestDataQueues.Enums { }
namespace UiPath.UIAutomationNext.API.Contracts { }
namespace UiPath.UIAutomationNext.API.Models { }
namespace UiPath.UIAutomationNext.Enums { }
