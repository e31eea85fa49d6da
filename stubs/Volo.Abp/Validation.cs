// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this module calls.
namespace Volo.Abp.Validation.StringValues;

public class ToggleStringValueType
{

}
