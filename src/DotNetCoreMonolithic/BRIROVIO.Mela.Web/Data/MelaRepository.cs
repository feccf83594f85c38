/*
 * Reads and writes the site's SQLite database through Dapper, opening a fresh connection per call
 * and mapping result columns onto the view models by name. Two shared SELECTs keep the fair and
 * SHG column lists in one place, with WHERE and ORDER BY clauses appended per query. Fair reads
 * pass through WithApplyButton, so every returned fair knows whether registration is open right
 * now. Security codes are only inserted, and the latest one per fair, member and number is the one
 * checked; an application and its photo paths are written in one transaction.
 */
using Dapper;
using Microsoft.Data.Sqlite;
using QualeLia.Abstraction.ViewDataModels;

namespace BRIROVIO.Mela.Web.Data
{
    /// <summary>The site's data access: fairs, SHGs, security codes and applications in SQLite.</summary>
    public class MelaRepository
    {
        /// <summary>
        /// TotalRegistration counts every application for the fair through a correlated subquery,
        /// whether or not the draw selected it.
        /// </summary>
        private const string MelaSelect = @"SELECT m.MelaId, m.MelaName, m.MelaLocation, m.MelaStartDate, m.MelaEndDate, m.MelaTime,
                m.RegistrationStartDate, m.RegistrationEndDate, m.DrawDateTime, m.TotalStall, m.IsDrawDone,
                (SELECT COUNT(*) FROM MelaRegistration r WHERE r.MelaId = m.MelaId) AS TotalRegistration
            FROM Mela m";

        /// <summary>
        /// The SHG type is a LEFT JOIN, so a missing type gives a null name; the place joins are
        /// inner, so an SHG lacking its state, district, block, panchayat or village row is not
        /// returned at all.
        /// </summary>
        private const string SHGSelect = @"SELECT s.SHGId, s.SHGNo, s.SHGName, t.SHGTypeName, s.PromotedBy, s.DateofFormation, s.MobileNo,
                s.BankName, s.BankBranchName, s.BankAccountNumber, s.AccountOpeningDate,
                s.StateId, st.StateNameEn, s.DistrictId, d.DistrictNameEn, b.BlockNameEn, g.GrampanchayatNameEn, v.VillageNameEn
            FROM SHG s
            LEFT JOIN SHGType t ON t.SHGTypeId = s.SHGTypeId
            JOIN State st ON st.StateId = s.StateId
            JOIN District d ON d.DistrictId = s.DistrictId
            JOIN Block b ON b.BlockId = s.BlockId
            JOIN Grampanchayat g ON g.GrampanchayatId = s.GrampanchayatId
            JOIN Village v ON v.VillageId = s.VillageId";

        private readonly string connectionString;

        public MelaRepository(IConfiguration configuration, IWebHostEnvironment environment)
        {
            var builder = new SqliteConnectionStringBuilder(configuration.GetConnectionString("Mela"));
            // The DataSource from configuration is taken relative to the content root;
            // Path.Combine leaves it unchanged when it is already absolute.
            builder.DataSource = Path.Combine(environment.ContentRootPath, builder.DataSource);
            connectionString = builder.ToString();
        }

        /// <summary>Makes the database file with its schema and data when it does not exist yet.</summary>
        public void EnsureCreated(string scriptFolder)
        {
            var file = new SqliteConnectionStringBuilder(connectionString).DataSource;
            // An existing file is taken as a complete database; nothing is checked or migrated.
            if (File.Exists(file))
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Opening the connection creates the database file; both scripts then run in one
            // transaction, so the schema and the data commit together.
            using var connection = Open();
            using var transaction = connection.BeginTransaction();
            connection.Execute(File.ReadAllText(Path.Combine(scriptFolder, "schema.sql")), transaction: transaction);
            connection.Execute(File.ReadAllText(Path.Combine(scriptFolder, "data.sql")), transaction: transaction);
            transaction.Commit();
        }

        /// <summary>The published fairs that have not ended, soonest first.</summary>
        public List<MelaDetails> GetPublishedMelaDetails()
        {
            using var connection = Open();
            // date() strips times, so a fair that ends today still shows; localtime makes the
            // comparison use the server's local day.
            return connection.Query<MelaDetails>(MelaSelect + " WHERE m.IsPublished = 1 AND date(m.MelaEndDate) >= date('now', 'localtime') ORDER BY m.MelaStartDate")
                .Select(WithApplyButton).ToList();
        }

        public MelaDetails GetMelaDetails(int melaId)
        {
            using var connection = Open();
            // QuerySingleOrDefault gives null when no row matches.
            var mela = connection.QuerySingleOrDefault<MelaDetails>(MelaSelect + " WHERE m.MelaId = @melaId", new { melaId });
            return mela == null ? null : WithApplyButton(mela);
        }

        public List<SubCategoryDetails> GetSubCategoryDetails(int melaId)
        {
            using var connection = Open();
            // Only sub-categories linked to the fair through MelaSubCategory, sorted by English
            // name.
            return connection.Query<SubCategoryDetails>(@"SELECT c.SubCategoryId, c.SubCategoryNameEn FROM MelaSubCategory mc
                JOIN SubCategory c ON c.SubCategoryId = mc.SubCategoryId WHERE mc.MelaId = @melaId ORDER BY c.SubCategoryNameEn", new { melaId }).ToList();
        }

        /// <summary>The fair's applications that its draw selected.</summary>
        public List<DrawResultDetails> GetDrawResult(int melaId)
        {
            using var connection = Open();
            // Only applications with IsSelected = 1 appear, in application order; the sub-category
            // is a LEFT JOIN, so an application without one still shows.
            return connection.Query<DrawResultDetails>(@"SELECT s.SHGNo, s.SHGName, p.MemberName, c.SubCategoryNameEn FROM MelaRegistration r
                JOIN SHG s ON s.SHGId = r.SHGId
                JOIN SHGMember p ON p.SHGMemberDetId = r.SHGMemberDetId
                LEFT JOIN SubCategory c ON c.SubCategoryId = r.SubCategoryId
                WHERE r.MelaId = @melaId AND r.IsSelected = 1 ORDER BY r.MelaRegistrationId", new { melaId }).ToList();
        }

        public List<SHGDetails> GetSHGList()
        {
            using var connection = Open();
            return connection.Query<SHGDetails>(SHGSelect + " ORDER BY s.SHGNo").ToList();
        }

        /// <summary>An SHG with its bank, place names and members; null where no SHG has that number.</summary>
        public SHGDetails GetSHGDetails(string shgNo) => GetSHGDetails(" WHERE s.SHGNo = @shgNo", new { shgNo });

        public SHGDetails GetSHGDetails(int shgId) => GetSHGDetails(" WHERE s.SHGId = @shgId", new { shgId });

        private SHGDetails GetSHGDetails(string where, object parameters)
        {
            using var connection = Open();
            var shg = connection.QuerySingleOrDefault<SHGDetails>(SHGSelect + where, parameters);
            if (shg != null)
            {
                // Members are read on the same connection only once the SHG is found, and they
                // come back as an empty list when it has none.
                shg.shgMemberDetails = connection.Query<SHGMemberDetails>(@"SELECT m.SHGMemberDetId, m.SHGId, m.MemberCode, m.MemberName, m.MobileNo,
                        m.FatherHusbandName, m.Gender, c.SocialCategoryNameEn, r.ReligionNameEn, m.APLBPL
                    FROM SHGMember m
                    LEFT JOIN SocialCategory c ON c.SocialCategoryId = m.SocialCategory
                    LEFT JOIN Religion r ON r.ReligionId = m.Religion
                    WHERE m.SHGId = @SHGId ORDER BY m.SHGMemberDetId", new { shg.SHGId }).ToList();
            }
            return shg;
        }

        /// <summary>Stores a security code that was made for a member, fair and mobile number; returns its id.</summary>
        public long AddSecurityCode(int melaId, int shgMemberId, string mobileNo, string code)
        {
            using var connection = Open();
            // RETURNING hands back the new row's SecurityCodeId from the same statement.
            return connection.ExecuteScalar<long>(@"INSERT INTO SecurityCode (MelaId, SHGMemberDetId, MobileNo, Code, CreatedOn)
                VALUES (@melaId, @shgMemberId, @mobileNo, @code, datetime('now', 'localtime')) RETURNING SecurityCodeId",
                new { melaId, shgMemberId, mobileNo, code });
        }

        /// <summary>The last code sent for that member, fair and mobile number, or null.</summary>
        public string GetLastSecurityCode(int melaId, int shgMemberId, string mobileNo)
        {
            using var connection = Open();
            // Earlier codes stay stored, but only the row with the highest SecurityCodeId is read,
            // so a resent code replaces the previous one for checking; ExecuteScalar gives null
            // when none exists.
            return connection.ExecuteScalar<string>(@"SELECT Code FROM SecurityCode
                WHERE MelaId = @melaId AND SHGMemberDetId = @shgMemberId AND MobileNo = @mobileNo ORDER BY SecurityCodeId DESC LIMIT 1",
                new { melaId, shgMemberId, mobileNo });
        }

        /// <summary>Stores an application and the paths of its product photos.</summary>
        public void AddMelaRegistration(MelaRegistrationDetails registration, IEnumerable<string> imagePaths)
        {
            using var connection = Open();
            using var transaction = connection.BeginTransaction();
            // SubCategoryId comes from the nested melaDetails, so it is null when the form posts
            // no melaDetails fields.
            var id = connection.ExecuteScalar<long>(@"INSERT INTO MelaRegistration (MelaId, SHGId, SHGMemberDetId, ParticipantMoNo, SubCategoryId, CreatedOn)
                VALUES (@MelaId, @SHGId, @SHGMemberDetId, @ParticipantMoNo, @SubCategoryId, datetime('now', 'localtime')) RETURNING MelaRegistrationId",
                new
                {
                    registration.MelaId,
                    SHGId = registration.shgId,
                    SHGMemberDetId = registration.shgMemberId,
                    registration.ParticipantMoNo,
                    registration.melaDetails?.SubCategoryId,
                }, transaction);
            // Each photo row gets the new registration id; a failure before Commit leaves neither
            // the application nor any photo row stored.
            foreach (var path in imagePaths)
            {
                connection.Execute("INSERT INTO MelaRegistrationImage (MelaRegistrationId, FilePath) VALUES (@id, @path)", new { id, path }, transaction);
            }
            transaction.Commit();
        }

        private static MelaDetails WithApplyButton(MelaDetails mela)
        {
            var now = DateTime.Now;
            // Lifted comparisons are false when either date is null, so a fair missing a
            // registration date is never open; with a start three days back and an end ten days
            // ahead at 18:00, any time today gives true.
            mela.showapplybutton = now >= mela.RegistrationStartDate && now <= mela.RegistrationEndDate;
            return mela;
        }

        private SqliteConnection Open()
        {
            // The caller owns and disposes the opened connection; each method here wraps it in
            // using.
            var connection = new SqliteConnection(connectionString);
            connection.Open();
            return connection;
        }
    }
}
