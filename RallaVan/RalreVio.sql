CREATE TABLE mof_firma (
    id_firme INTEGER PRIMARY KEY,
    naziv NVARCHAR,
    id_firme_eTM INTEGER
);
CREATE TABLE VarCilj (
    IdCilja INTEGER PRIMARY KEY
);
CREATE TABLE VarEMail (
    IdEMaila INTEGER PRIMARY KEY,
    EmailNaslov NVARCHAR,
    Ime NVARCHAR,
    Priimek NVARCHAR,
    IdFirma INTEGER REFERENCES mof_firma(id_firme),
    Zadeva NVARCHAR
);
CREATE TABLE VarMaska (
    IdMaske INTEGER PRIMARY KEY,
    Naziv NVARCHAR,
    Vrednost NVARCHAR,
    Enkripiranje BIT
);
CREATE TABLE VarPorocilo (
    IdPorocila INTEGER PRIMARY KEY,
    IdTicket INTEGER REFERENCES VarTicket(IdTicket)
);
CREATE TABLE VarTicket (
    IdTicket INTEGER PRIMARY KEY,
    Zacetek DATETIME,
    Konec DATETIME,
    IdVarovanja INTEGER,
    SamodejniZagon BIT,
    IdUrnik INTEGER REFERENCES VarUrnik(IdUrnik),
    Datum DATETIME
);
CREATE TABLE VarUrnik (
    IdUrnik INTEGER PRIMARY KEY,
    Zacetek DATETIME
);
CREATE TABLE VarUrnikVarovanje (
    Id INTEGER PRIMARY KEY,
    IdUrnik INTEGER REFERENCES VarUrnik(IdUrnik),
    IdVarovanja INTEGER REFERENCES VarVarovanje(IdVarovanja)
);
CREATE TABLE VarVarovanje (
    IdVarovanja INTEGER PRIMARY KEY,
    IdFirma INTEGER REFERENCES mof_firma(id_firme)
);
