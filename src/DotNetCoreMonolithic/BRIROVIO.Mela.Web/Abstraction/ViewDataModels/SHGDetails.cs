/*
 * Shapes an SHG's record for display and lookup. Bank fields come from BankDetails through
 * inheritance, and place and type names arrive already resolved by joins. The member list is
 * filled by a second query once the SHG itself is found.
 */
using System.ComponentModel.DataAnnotations;

namespace QualeLia.Abstraction.ViewDataModels
{
    public class BankDetails
    {
        public string BankName { get; set; }
        public string BankBranchName { get; set; }
        public string BankAccountNumber { get; set; }
        /// <summary>
        /// Nullable, so an SHG stored with no opening date carries null here rather than the
        /// default date.
        /// </summary>
        public DateTime? AccountOpeningDate { get; set; }
    }

    public class SHGDetails : BankDetails
    {
        public int SHGId { get; set; }
        [Required(ErrorMessage = "Please enter SHG No")]
        public string SHGNo { get; set; }
        public string SHGName { get; set; }
        public string SHGTypeName { get; set; }
        public string PromotedBy { get; set; }
        public DateTime? DateofFormation { get; set; }
        public string MobileNo { get; set; }
        public int StateId { get; set; }
        public string StateNameEn { get; set; }
        public int DistrictId { get; set; }
        public string DistrictNameEn { get; set; }
        public string BlockNameEn { get; set; }
        public string GrampanchayatNameEn { get; set; }
        public string VillageNameEn { get; set; }
        /// <summary>
        /// Left null by the list query; only the single-SHG lookup fills it, ordered by member id.
        /// </summary>
        public List<SHGMemberDetails> shgMemberDetails { get; set; }
    }

    public class SHGMemberDetails
    {
        public int SHGMemberDetId { get; set; }
        public int SHGId { get; set; }
        public string MemberCode { get; set; }
        public string MemberName { get; set; }
        public string MobileNo { get; set; }
        public string FatherHusbandName { get; set; }
        public int Gender { get; set; }
        public string SocialCategoryNameEn { get; set; }
        public string ReligionNameEn { get; set; }
        public int APLBPL { get; set; }
    }
}
