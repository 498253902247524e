/*
 * Empty public class that serves as the required base type for the type argument of PopupResult.
 */
namespace RalvaNix.Domain.Components
{
    public class BasePopup
    {
    }
}
