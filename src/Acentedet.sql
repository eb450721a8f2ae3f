CREATE TABLE Acentedet (
    Acente NVARCHAR(100) COLLATE Turkish_CI_AS,
    Admin BIT,
    Alınacak DECIMAL(18, 2),
    Verilecek DECIMAL(18, 2),
    Teknik_Personel NVARCHAR(100) COLLATE Turkish_CI_AS,
    Sigorta_Sirketi NVARCHAR(100) COLLATE Turkish_CI_AS
);
