/*
 * Marker type whose attribute gives LocalizableString.Localize its texts, read from the embedded
 * resource ending in .CuringRoom.en.json.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.CuringRoom.Localization;

[LocalizationResourceName("CuringRoom")]
public class CuringRoomResource
{

}
