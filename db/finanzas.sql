-- Schema of the Finanzas data store (tax documents), created on first use like default.sql.
CREATE TABLE [DTE] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [TipoDTE] INTEGER NOT NULL,
   [Folio] INTEGER NOT NULL,
   [FchEmis] DATE,
   [GuiaChasis] TEXT COLLATE NOCASE,
   [Vendedor] TEXT COLLATE NOCASE,
   [VendedorEms] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [TipoDTE], [Folio])
);
