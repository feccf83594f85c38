/*
 * Admin pages over the repository: the full SHG list, and one SHG's details looked up by the
 * encrypted id in its link, giving 404 when no SHG has it.
 */
using BRIROVIO.Mela.Web.Data;
using Microsoft.AspNetCore.Mvc;
using QualeLia.Common.Utility;

namespace BRIROVIO.Mela.Web.Controllers
{
    public class MasterManagementController(MelaRepository repository) : Controller
    {
        public IActionResult SHGDetails()
        {
            return View(repository.GetSHGList());
        }

        public IActionResult ViewSHGDetails(string strSHGId)
        {
            var shg = repository.GetSHGDetails(Convert.ToInt32(CommonUtils.Decrypt(strSHGId)));
            return shg == null ? NotFound() : View(shg);
        }
    }
}
