/*
 * Has no members of its own beyond those inherited from BasePageModel.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class OurFranchisePageModel : BasePageModel
    {
    }
}
