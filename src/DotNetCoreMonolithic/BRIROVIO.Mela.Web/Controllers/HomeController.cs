/*
 * Serves the public fair pages and the registration flow. Fair ids travel in links encrypted by
 * CommonUtils and are decrypted to an integer before each lookup, and an unknown fair gives 404.
 * Registration goes in order: the page fetches an SHG and the fair's sub-categories as JSON, gets
 * a six-digit code by SMS, may check it, and then posts the form. The form is saved only while
 * registration is open and the posted code is the last one stored for that fair, member and
 * number. Every post ends in a redirect with a TempData message.
 */
using System.Security.Cryptography;
using BRIROVIO.Mela.Web.Data;
using Microsoft.AspNetCore.Mvc;
using QualeLia.Abstraction.ViewDataModels;
using QualeLia.Common.Utility;

namespace BRIROVIO.Mela.Web.Controllers
{
    public class HomeController(MelaRepository repository, IHttpClientFactory httpClientFactory, IConfiguration configuration,
        IWebHostEnvironment environment, ILogger<HomeController> logger) : Controller
    {
        public IActionResult Index()
        {
            return View(repository.GetPublishedMelaDetails());
        }

        public IActionResult MelaDetails(string strMelaId)
        {
            var mela = GetMelaDetails(strMelaId);
            return mela == null ? NotFound() : View(mela);
        }

        public IActionResult ViewDrawResult(string strMelaId)
        {
            var mela = GetMelaDetails(strMelaId);
            if (mela == null)
            {
                return NotFound();
            }
            // The view gets the fair through ViewData because its model is the list of selected
            // applications.
            ViewData["Mela"] = mela;
            return View(repository.GetDrawResult(mela.MelaId));
        }

        public IActionResult MelaRegistration(string strMelaId)
        {
            var mela = GetMelaDetails(strMelaId);
            if (mela == null)
            {
                return NotFound();
            }
            return View(new MelaRegistrationDetails
            {
                MelaId = mela.MelaId,
                melaDetails = mela,
                shgDetails = new SHGDetails(),
                lstSubCategoryImgs = [new SubCategoryImgDetails()],
            });
        }

        [HttpGet]
        public IActionResult GetSHGDetails(int melaId, string shgNo)
        {
            // Both lookups run whatever the other finds; melaDetails is null for an unknown fair
            // id and then carries no sub-category list.
            var shgDetails = repository.GetSHGDetails(shgNo);
            var melaDetails = repository.GetMelaDetails(melaId);
            if (melaDetails != null)
            {
                melaDetails.subCategoryDetailsList = repository.GetSubCategoryDetails(melaId);
            }
            var errorMsg = shgDetails == null ? "No SHG was found with this SHG No." : null;
            return Json(new { data = new { shgDetails, melaDetails, errorMsg } });
        }

        [HttpGet]
        public async Task<IActionResult> SendOTP(string mobileNo, int shgmemid, int melaid)
        {
            // GetInt32 returns 0 to 999999 and D6 pads the result to six digits, so 4217 becomes
            // 004217.
            var code = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
            // The code is stored before the SMS is tried, so a failed send still leaves it as the
            // latest code and still returns its id.
            var id = repository.AddSecurityCode(melaid, shgmemid, mobileNo, code);
            var message = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["mobileNo"] = mobileNo,
                ["message"] = $"Your security code for the mela registration is {code}",
            });
            try
            {
                var response = await httpClientFactory.CreateClient("SmsGateway").PostAsync(configuration["SmsGateway:Url"], message);
                response.EnsureSuccessStatusCode();
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
            {
                // Only a non-success status raised by EnsureSuccessStatusCode, a failed request or
                // a cancelled or timed-out call lands here; other exceptions propagate.
                logger.LogError(ex, "The SMS gateway did not take the security code for {MobileNo}", mobileNo);
                return Json(new { data = new { errorCode = 1, id, msg = "The security code could not be sent. Please try again." } });
            }
            return Json(new { data = new { errorCode = 0, id, msg = $"The security code has been sent to {mobileNo}." } });
        }

        [HttpPost]
        public IActionResult VerifySecurityCode(string securitycode, int shgmemid, int melaid, string mobileNo)
        {
            return IsLastSecurityCode(securitycode, shgmemid, melaid, mobileNo)
                ? Json(new { data = new { errorCode = 0, msg = "" } })
                : Json(new { data = new { errorCode = 1, msg = "The security code is not valid." } });
        }

        [HttpPost]
        public async Task<IActionResult> AddUpdateMelaRegistration(MelaRegistrationDetails model)
        {
            // Covers both an unknown fair (null) and a closed window; showapplybutton is
            // recomputed here from the current time, not taken from the form.
            if (repository.GetMelaDetails(model.MelaId)?.showapplybutton != true)
            {
                TempData["Message"] = "Registration for this mela is closed.";
            }
            else if (IsLastSecurityCode(model.OTP, model.shgMemberId ?? 0, model.MelaId, model.ParticipantMoNo))
            {
                var folder = Path.Combine(environment.ContentRootPath, configuration["Uploads:Path"]);
                Directory.CreateDirectory(folder);
                var paths = new List<string>();
                // Rows without a file or marked deleted are skipped, and a null list counts as no
                // rows.
                foreach (var image in (model.lstSubCategoryImgs ?? []).Where(i => i.File != null && i.IsDeleted != true))
                {
                    // Only the extension of the uploaded name is kept; a GUID in N format gives
                    // each upload its own file name.
                    var path = Path.Combine(folder, Guid.NewGuid().ToString("N") + Path.GetExtension(image.File.FileName));
                    using (var stream = System.IO.File.Create(path))
                    {
                        await image.File.CopyToAsync(stream);
                    }
                    paths.Add(path);
                }
                repository.AddMelaRegistration(model, paths);
                TempData["Message"] = "Your application for the mela has been saved.";
            }
            else
            {
                TempData["Message"] = "The security code is not valid.";
            }
            // The id is encrypted again so the redirect lands on the same link form that
            // MelaRegistration decrypts.
            return RedirectToAction(nameof(MelaRegistration), new { strMelaId = CommonUtils.Encrypt(model.MelaId.ToString()) });
        }

        /// <summary>The fair whose id a link carries encrypted, or null.</summary>
        private MelaDetails GetMelaDetails(string strMelaId)
        {
            return repository.GetMelaDetails(Convert.ToInt32(CommonUtils.Decrypt(strMelaId)));
        }

        private bool IsLastSecurityCode(string securityCode, int shgMemberId, int melaId, string mobileNo)
        {
            // Null or empty input is refused before the query; the stored code is compared with
            // the trimmed input, and a missing stored code (null) never matches.
            return !string.IsNullOrEmpty(securityCode) && repository.GetLastSecurityCode(melaId, shgMemberId, mobileNo) == securityCode.Trim();
        }
    }
}
