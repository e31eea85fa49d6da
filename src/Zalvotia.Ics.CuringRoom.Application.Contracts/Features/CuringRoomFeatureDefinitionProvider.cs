/*
 * Registers the module's feature group and its single on/off feature with ABP, with display names
 * localized from the CuringRoom resource.
 */
using Zalvotia.Ics.CuringRoom.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.CuringRoom.Features;

public class CuringRoomFeatureDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        var group = context.AddGroup(CuringRoomFeatures.GroupName, L("CuringRoom"));
        // The default is the string "False" from false.ToString(), so the module stays off for a
        // tenant until this feature is set to true. The toggle value type limits the value to true
        // or false.
        group.AddFeature(CuringRoomFeatures.EnableModule,false.ToString(), L("Feature:EnableModule"), valueType: new ToggleStringValueType());
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<CuringRoomResource>(name);
    }
}
