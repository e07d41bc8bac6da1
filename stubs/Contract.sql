-- Stand-in for the host's Contract table: its key alone, so that src/MelsaRex.sql can run here.
CREATE TABLE Contract (
    CompanyID INT NOT NULL,
    ContractID INT NOT NULL,
    PRIMARY KEY (CompanyID, ContractID)
);
