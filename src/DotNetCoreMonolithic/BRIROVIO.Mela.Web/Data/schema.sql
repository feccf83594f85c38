-- Applied when the database file is new. Dates are kept as text 'YYYY-MM-DD HH:MM:SS' (local time).
CREATE TABLE State (StateId INTEGER PRIMARY KEY, StateNameEn TEXT NOT NULL);
CREATE TABLE District (DistrictId INTEGER PRIMARY KEY, StateId INTEGER NOT NULL REFERENCES State, DistrictNameEn TEXT NOT NULL);
CREATE TABLE Block (BlockId INTEGER PRIMARY KEY, DistrictId INTEGER NOT NULL REFERENCES District, BlockNameEn TEXT NOT NULL);
CREATE TABLE Grampanchayat (GrampanchayatId INTEGER PRIMARY KEY, BlockId INTEGER NOT NULL REFERENCES Block, GrampanchayatNameEn TEXT NOT NULL);
CREATE TABLE Village (VillageId INTEGER PRIMARY KEY, GrampanchayatId INTEGER NOT NULL REFERENCES Grampanchayat, VillageNameEn TEXT NOT NULL);
CREATE TABLE SHGType (SHGTypeId INTEGER PRIMARY KEY, SHGTypeName TEXT NOT NULL);
CREATE TABLE SocialCategory (SocialCategoryId INTEGER PRIMARY KEY, SocialCategoryNameEn TEXT NOT NULL);
CREATE TABLE Religion (ReligionId INTEGER PRIMARY KEY, ReligionNameEn TEXT NOT NULL);
CREATE TABLE SubCategory (SubCategoryId INTEGER PRIMARY KEY, SubCategoryNameEn TEXT NOT NULL);

CREATE TABLE SHG (
    SHGId INTEGER PRIMARY KEY,
    SHGNo TEXT NOT NULL UNIQUE,
    SHGName TEXT NOT NULL,
    SHGTypeId INTEGER REFERENCES SHGType,
    PromotedBy TEXT,
    DateofFormation TEXT,
    MobileNo TEXT,
    BankName TEXT,
    BankBranchName TEXT,
    BankAccountNumber TEXT,
    AccountOpeningDate TEXT,
    StateId INTEGER NOT NULL REFERENCES State,
    DistrictId INTEGER NOT NULL REFERENCES District,
    BlockId INTEGER NOT NULL REFERENCES Block,
    GrampanchayatId INTEGER NOT NULL REFERENCES Grampanchayat,
    VillageId INTEGER NOT NULL REFERENCES Village
);

CREATE TABLE SHGMember (
    SHGMemberDetId INTEGER PRIMARY KEY,
    SHGId INTEGER NOT NULL REFERENCES SHG,
    MemberCode TEXT NOT NULL,
    MemberName TEXT NOT NULL,
    MobileNo TEXT,
    FatherHusbandName TEXT,
    Gender INTEGER NOT NULL,
    SocialCategory INTEGER REFERENCES SocialCategory,
    Religion INTEGER REFERENCES Religion,
    APLBPL INTEGER NOT NULL
);

CREATE TABLE Mela (
    MelaId INTEGER PRIMARY KEY,
    MelaName TEXT NOT NULL,
    MelaLocation TEXT NOT NULL,
    MelaStartDate TEXT NOT NULL,
    MelaEndDate TEXT NOT NULL,
    MelaTime TEXT,
    RegistrationStartDate TEXT NOT NULL,
    RegistrationEndDate TEXT NOT NULL,
    DrawDateTime TEXT,
    TotalStall INTEGER NOT NULL,
    IsPublished INTEGER NOT NULL DEFAULT 0,
    IsDrawDone INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE MelaSubCategory (
    MelaId INTEGER NOT NULL REFERENCES Mela,
    SubCategoryId INTEGER NOT NULL REFERENCES SubCategory,
    PRIMARY KEY (MelaId, SubCategoryId)
);

-- Each code sent by SMS; the last one for a member, fair and mobile number is the valid one.
CREATE TABLE SecurityCode (
    SecurityCodeId INTEGER PRIMARY KEY,
    MelaId INTEGER NOT NULL REFERENCES Mela,
    SHGMemberDetId INTEGER NOT NULL REFERENCES SHGMember,
    MobileNo TEXT NOT NULL,
    Code TEXT NOT NULL,
    CreatedOn TEXT NOT NULL
);

-- An application for a stall; IsSelected keeps the outcome of the fair's draw.
CREATE TABLE MelaRegistration (
    MelaRegistrationId INTEGER PRIMARY KEY,
    MelaId INTEGER NOT NULL REFERENCES Mela,
    SHGId INTEGER NOT NULL REFERENCES SHG,
    SHGMemberDetId INTEGER NOT NULL REFERENCES SHGMember,
    ParticipantMoNo TEXT NOT NULL,
    SubCategoryId INTEGER REFERENCES SubCategory,
    IsSelected INTEGER NOT NULL DEFAULT 0,
    CreatedOn TEXT NOT NULL
);

CREATE TABLE MelaRegistrationImage (
    MelaRegistrationImageId INTEGER PRIMARY KEY,
    MelaRegistrationId INTEGER NOT NULL REFERENCES MelaRegistration,
    FilePath TEXT NOT NULL
);
