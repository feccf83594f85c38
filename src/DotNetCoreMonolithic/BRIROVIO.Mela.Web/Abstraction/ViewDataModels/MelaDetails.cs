/*
 * Carries a fair's dates, stall and application counts and its sub-category choices between the
 * data layer and the pages; the repository fills most fields from one query and then sets
 * showapplybutton from the registration window.
 */
using System.ComponentModel.DataAnnotations;

namespace QualeLia.Abstraction.ViewDataModels
{
    public class MelaDetails
    {
        public int MelaId { get; set; }
        public string MelaName { get; set; }
        public string MelaLocation { get; set; }
        public DateTime? MelaStartDate { get; set; }
        public DateTime? MelaEndDate { get; set; }
        public string MelaTime { get; set; }
        public DateTime? RegistrationStartDate { get; set; }
        public DateTime? RegistrationEndDate { get; set; }
        public DateTime? DrawDateTime { get; set; }
        public int TotalStall { get; set; }
        public int TotalRegistration { get; set; }
        /// <summary>
        /// Null until the repository sets it, then true only while the current time lies inside the
        /// registration window.
        /// </summary>
        public bool? showapplybutton { get; set; }
        public bool? IsDrawDone { get; set; }
        [Required(ErrorMessage = "Please select Sub Category")]
        public int? SubCategoryId { get; set; }
        public List<SubCategoryDetails> subCategoryDetailsList { get; set; }
    }

    public class SubCategoryDetails
    {
        public int SubCategoryId { get; set; }
        public string SubCategoryNameEn { get; set; }
    }
}
