-- Tables of the project's stored records, and its column on the host's Contract table (MariaDB).

CREATE TABLE ANTCostProjectionSummary (
    CompanyID INT NOT NULL,
    Amount DECIMAL(19,4),
    AmountStr NVARCHAR(20),
    AccountingDateKey DATETIME,
    TransactionDateKey DATETIME,
    ProjectAlternateKey NVARCHAR(61),
    CostCategoryAlternateKey NVARCHAR(10),
    CostCodeCD NVARCHAR(30),
    CostCodeAlternateKey NVARCHAR(7),
    Description NVARCHAR(547),
    EntryDT DATETIME,
    Guid CHAR(36)
);

CREATE TABLE ANTFiscalPeriod (
    CompanyID INT NOT NULL,
    OrganizationCD NVARCHAR(30),
    OrganizationName NVARCHAR(60),
    CurrentPeriod DATETIME,
    PRIMARY KEY (CompanyID, OrganizationCD)
);

CREATE TABLE ANTFiscalYear (
    CompanyID INT NOT NULL,
    OrganizationCD NVARCHAR(30),
    OrganizationName NVARCHAR(60),
    CurrentFiscalEndingDate DATETIME,
    PRIMARY KEY (CompanyID, OrganizationCD)
);

CREATE TABLE ANTMasterTable (
    CompanyID INT NOT NULL,
    Id NVARCHAR(50),
    ImageUrl NVARCHAR(255),
    Deneme NVARCHAR(255),
    MenuHTML NVARCHAR(255),
    PRIMARY KEY (CompanyID, Id)
);

ALTER TABLE Contract ADD UsrANTExcludeFromVelvonoReporting BIT NOT NULL DEFAULT 0;
