// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
namespace Volo.Abp.Validation.StringValues;

public class ToggleStringValueType
{

}
