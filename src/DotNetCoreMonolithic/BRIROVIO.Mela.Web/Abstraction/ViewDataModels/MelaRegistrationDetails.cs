using System.ComponentModel.DataAnnotations;

namespace QualeLia.Abstraction.ViewDataModels
{
    public class MelaRegistrationDetails
    {
        public int MelaId { get; set; }
        public int? shgId { get; set; }
        public int? shgMemberId { get; set; }
        public string ParticipantMoNo { get; set; }
        [Required(ErrorMessage = "Please enter Security Code")]
        public string OTP { get; set; }
        public MelaDetails melaDetails { get; set; }
        public SHGDetails shgDetails { get; set; }
        public List<SubCategoryImgDetails> lstSubCategoryImgs { get; set; }
    }

    public class SubCategoryImgDetails
    {
        // Rows that the page adds post an empty value, which binds as null.
        public bool? IsDeleted { get; set; }
        public IFormFile File { get; set; }
    }

    /// <summary>One application of the draw's outcome: the rows that the draw selected.</summary>
    public class DrawResultDetails
    {
        public string SHGNo { get; set; }
        public string SHGName { get; set; }
        public string MemberName { get; set; }
        public string SubCategoryNameEn { get; set; }
    }
}
