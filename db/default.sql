-- Schema of the Default data store (SQLite): the tables and columns the compiled programs read and write.
-- Text compares ignoring case; values are stored without trailing blanks (the data layer trims them).
CREATE TABLE [ERPCountry] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [tbCountryName] TEXT COLLATE NOCASE,
   [tbCountryIdioma] TEXT COLLATE NOCASE,
   [tbCountryEstado] INTEGER,
   [tbCountryLegal] TEXT COLLATE NOCASE,
   [tbCountryNotificacion] TEXT COLLATE NOCASE,
   [tbCountryCedula] TEXT COLLATE NOCASE,
   [tbCountryHora] TEXT COLLATE NOCASE,
   [TbCountryMensaje] TEXT COLLATE NOCASE,
   [TbCountryCupon] TEXT COLLATE NOCASE,
   [TbCountryGarantia] TEXT COLLATE NOCASE,
   [TbCountryConstancia] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry])
);
CREATE TABLE [ImagesKPI] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [ImagesKPI_linea] INTEGER NOT NULL,
   [ImagesKPI_mensaje] TEXT COLLATE NOCASE,
   [ImagesKPI_Blob] BLOB,
   [ImagesKPI_Blob_GXI] TEXT COLLATE NOCASE,
   [ImagesKPI_Ext] TEXT COLLATE NOCASE,
   [ImagesKPI_name] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [ImagesKPI_linea])
);
CREATE TABLE [ERPTipoAcceso] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccNom] TEXT COLLATE NOCASE,
   [TipoAccEst] INTEGER,
   [TipoAccTitle] TEXT COLLATE NOCASE,
   [TipoAccSubTitle] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [TipoAccCod])
);
CREATE TABLE [ERPTipoAccesoObjetos] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccObjCod] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccObjNom] TEXT COLLATE NOCASE,
   [TipoAccObjEst] INTEGER,
   [TipoAccObjOrd] INTEGER,
   PRIMARY KEY ([tbCountry], [TipoAccCod], [TipoAccObjCod])
);
CREATE TABLE [ERPUsuario] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [UsrCod] TEXT COLLATE NOCASE NOT NULL,
   [UsrName] TEXT COLLATE NOCASE,
   [UsrEMail] TEXT COLLATE NOCASE,
   [UsrEst] INTEGER,
   [UsrXPss] TEXT COLLATE NOCASE,
   [UsrxClave] TEXT COLLATE NOCASE,
   [UsrPerfil] TEXT COLLATE NOCASE,
   [UsrFono] TEXT COLLATE NOCASE,
   [UsrUserCoreCodigo] TEXT COLLATE NOCASE,
   [UsrFechaUltAcceso] DATE,
   [UsrFechaActAcceso] DATE,
   PRIMARY KEY ([tbCountry], [UsrCod])
);
CREATE TABLE [ERPUsuarioTipo] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [UsrCod] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [UsrTipAccEst] INTEGER,
   PRIMARY KEY ([tbCountry], [UsrCod], [TipoAccCod])
);
CREATE TABLE [ERPUsuarioTipoObjeto] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [UsrCod] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccObjCod] TEXT COLLATE NOCASE NOT NULL,
   [TipoAccObjUsuEst] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod])
);
CREATE TABLE [Auditoria] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [AudId] INTEGER NOT NULL,
   [AudPlataforma] INTEGER,
   [AudModulo] TEXT COLLATE NOCASE,
   [AudObs] TEXT COLLATE NOCASE,
   [AudReg] TEXT COLLATE NOCASE,
   [AudTabla] TEXT COLLATE NOCASE,
   [AudTipoAud] TEXT COLLATE NOCASE,
   [AudUsrCod] TEXT COLLATE NOCASE,
   [AudVal_ant] TEXT COLLATE NOCASE,
   [AudVal_nvo] TEXT COLLATE NOCASE,
   [AudHora] TEXT COLLATE NOCASE,
   [AudFecha] DATE,
   [AudClave] TEXT COLLATE NOCASE,
   [AudClase] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [AudId])
);
CREATE TABLE [tbParam] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [ParCodigo] INTEGER NOT NULL,
   [ParRutaProceso] TEXT COLLATE NOCASE,
   [ParR14Ext] TEXT COLLATE NOCASE,
   [ParR14Name] TEXT COLLATE NOCASE,
   [ParR14Ruta] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [ParCodigo])
);
CREATE TABLE [MarcasPaisModelos] (
   [MarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [GtiaModelo] TEXT COLLATE NOCASE NOT NULL,
   [GtiaEstado] INTEGER,
   [Cupones_ID] TEXT COLLATE NOCASE,
   PRIMARY KEY ([MarcaCodigo], [tbCountry], [GtiaModelo])
);
CREATE TABLE [Ciudad] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CiudadId] TEXT COLLATE NOCASE NOT NULL,
   [CiudadDescripcion] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CiudadId])
);
CREATE TABLE [Comuna] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [ComunaId] TEXT COLLATE NOCASE NOT NULL,
   [ComunaDescripcion] TEXT COLLATE NOCASE,
   [CiudadId] TEXT COLLATE NOCASE,
   [CiudadDescripcion] TEXT COLLATE NOCASE,
   [ComunaEvvorio] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [ComunaId])
);
CREATE TABLE [ActaEntrega] (
   [Acta_TGT_FGNR] TEXT COLLATE NOCASE NOT NULL,
   [tbCountry] TEXT COLLATE NOCASE,
   [Acta_RC13_FGNR] TEXT COLLATE NOCASE,
   [Acta_R13_Correo] TEXT COLLATE NOCASE,
   [Acta_RC13_Correo] TEXT COLLATE NOCASE,
   [Acta_R13_Telefono] TEXT COLLATE NOCASE,
   [Acta_RC13_Telefono] TEXT COLLATE NOCASE,
   [Acta_R13_Celular] TEXT COLLATE NOCASE,
   [Acta_RC13_Celular] TEXT COLLATE NOCASE,
   [Acta_R13_Vendedor] INTEGER,
   [Acta_RC13_Vendedor] INTEGER,
   [Acta_R13_Tratamiento] TEXT COLLATE NOCASE,
   [Acta_RC13_Tratamiento] TEXT COLLATE NOCASE,
   [Acta_R13_ComunaEvvorio] INTEGER,
   [Acta_RC13_ComunaEvvorio] INTEGER,
   [Acta_R13_ComunaNombre] TEXT COLLATE NOCASE,
   [Acta_RC13_ComunaNombre] TEXT COLLATE NOCASE,
   [Acta_R13_ComunaId] TEXT COLLATE NOCASE,
   [Acta_RC13_ComunaId] TEXT COLLATE NOCASE,
   [Acta_R13_Ciudad] TEXT COLLATE NOCASE,
   [Acta_RC13_Ciudad] TEXT COLLATE NOCASE,
   [Acta_R13_Direccion] TEXT COLLATE NOCASE,
   [Acta_R13_Apellidos] TEXT COLLATE NOCASE,
   [Acta_R13_Nombres] TEXT COLLATE NOCASE,
   [Acta_R13_NroCliente] TEXT COLLATE NOCASE,
   [Acta_R13_IdCliente] TEXT COLLATE NOCASE,
   PRIMARY KEY ([Acta_TGT_FGNR])
);
CREATE TABLE [Datos_R14] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [R14_Fab] TEXT COLLATE NOCASE NOT NULL,
   [R14_NroCom] TEXT COLLATE NOCASE NOT NULL,
   [R14_Chassis] TEXT COLLATE NOCASE NOT NULL,
   [R14_Tipo] TEXT COLLATE NOCASE,
   [R14_CodModelo] TEXT COLLATE NOCASE,
   [R14_DescModelo] TEXT COLLATE NOCASE,
   [R14_Grupo] INTEGER,
   [R14_Dealer] INTEGER,
   [R14_DealerName] TEXT COLLATE NOCASE,
   [R14_Agente] INTEGER,
   [R14_Titulo] TEXT COLLATE NOCASE,
   [R14_NNam] TEXT COLLATE NOCASE,
   [R14_VNam] TEXT COLLATE NOCASE,
   [R14_Ort] TEXT COLLATE NOCASE,
   [R14_Srt] TEXT COLLATE NOCASE,
   [R14_DuId] TEXT COLLATE NOCASE,
   [R14_NroIco] TEXT COLLATE NOCASE,
   [R14_Vendedor] INTEGER,
   [R14_Usuario] TEXT COLLATE NOCASE,
   [R14_UsuarioFechaIngreso] DATE,
   [R14_UsuarioHoraIngreso] TEXT COLLATE NOCASE,
   [R14_Fir] TEXT COLLATE NOCASE,
   [R14_Fax] TEXT COLLATE NOCASE,
   [R14_Han] TEXT COLLATE NOCASE,
   [R14_Pri] TEXT COLLATE NOCASE,
   [R14_Email] TEXT COLLATE NOCASE,
   [R14_Fir2] TEXT COLLATE NOCASE,
   [R14_Fax2] TEXT COLLATE NOCASE,
   [R14_Han2] TEXT COLLATE NOCASE,
   [R14_Pri2] TEXT COLLATE NOCASE,
   [R14_Email2] TEXT COLLATE NOCASE,
   [R14_CargaFecha] DATE,
   [R14_CargaHora] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis])
);
CREATE TABLE [ERPCorreos] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CorreosCodigo] INTEGER NOT NULL,
   [CorreosDescripcion] TEXT COLLATE NOCASE,
   [CorreosServidor] TEXT COLLATE NOCASE,
   [CorreosPort] INTEGER,
   [CorreosUser] TEXT COLLATE NOCASE,
   [CorreosPassword] TEXT COLLATE NOCASE,
   [CorreosAutentificacion] INTEGER,
   [CorreosSecurity] INTEGER,
   [CorreosDeName] TEXT COLLATE NOCASE,
   [CorreosDeMail] TEXT COLLATE NOCASE,
   [CorreosEstado] INTEGER,
   [CorreosPath] TEXT COLLATE NOCASE,
   [CorreosAsunto] TEXT COLLATE NOCASE,
   [CorreosBody] TEXT COLLATE NOCASE,
   [CorreosPie] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CorreosCodigo])
);
CREATE TABLE [ERPCorreosPara] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CorreosCodigo] INTEGER NOT NULL,
   [CorreosLineaUser] TEXT COLLATE NOCASE NOT NULL,
   [CorreosLineaPara] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CorreosCodigo], [CorreosLineaUser])
);
-- The mail procedures of some parts name the mail tables Correos / CorreosLinea: the same rows.
CREATE VIEW [Correos] AS SELECT * FROM [ERPCorreos];
CREATE VIEW [CorreosLinea] AS SELECT * FROM [ERPCorreosPara];
CREATE TABLE [AGENTE] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CODIGOAGENTE] INTEGER NOT NULL,
   [RZAGENTE] TEXT COLLATE NOCASE,
   [AgenteIDNombre] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CODIGOAGENTE])
);
CREATE TABLE [AGENTECorreos] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CODIGOAGENTE] INTEGER NOT NULL,
   [AgenteCorreoId] INTEGER NOT NULL,
   [AgenteCorreoGtia] TEXT COLLATE NOCASE,
   [AgenteCorreoGtia2] TEXT COLLATE NOCASE,
   [AgenteCorreoGtia3] TEXT COLLATE NOCASE,
   [AgenteCorreoGtia4] TEXT COLLATE NOCASE,
   [AgenteCorreoGtia5] TEXT COLLATE NOCASE,
   [AgenteCorreoGtia6] TEXT COLLATE NOCASE,
   [AgenteCorreoGtia7] TEXT COLLATE NOCASE,
   [AgenteCorreoPDF] TEXT COLLATE NOCASE,
   [AgenteCorreoCedula] TEXT COLLATE NOCASE,
   [AgenteCorreoFoto] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CODIGOAGENTE], [AgenteCorreoId])
);
CREATE TABLE [Marcas] (
   [MarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [MarcaDescripcion] TEXT COLLATE NOCASE,
   [MarcaEstado] INTEGER,
   PRIMARY KEY ([MarcaCodigo])
);
CREATE TABLE [AccesoriosCupon] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [AccCupCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCupNombre] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [AccCupCodigo])
);
CREATE TABLE [AccesoriosCuponMarcas] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [AccCupCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCupMarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY ([tbCountry], [AccCupCodigo], [AccCupMarcaCodigo])
);
CREATE TABLE [Cupones] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [Cupones_ID] TEXT COLLATE NOCASE NOT NULL,
   [Cupones_Descripcion] TEXT COLLATE NOCASE,
   [Cupones_Estado] TEXT COLLATE NOCASE,
   [Cupones_FechaDesde] DATE,
   [Cupones_FechaHasta] DATE,
   [Cupones_MarcaCodigo] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [Cupones_ID])
);
CREATE TABLE [CuponesAccesorios] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [Cupones_ID] TEXT COLLATE NOCASE NOT NULL,
   [AccCupCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCupMarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCupDescuento] INTEGER,
   [AccCupDetEstado] INTEGER,
   PRIMARY KEY ([tbCountry], [Cupones_ID], [AccCupCodigo], [AccCupMarcaCodigo])
);
-- issue 11 (tables of issue 10 and AGENTELocales of issue 8, until their versions land)
CREATE TABLE [MobileUsuario] (
   [MUsrCod] TEXT COLLATE NOCASE NOT NULL,
   [MUsrName] TEXT COLLATE NOCASE,
   [MUsrRut] INTEGER,
   [MUsrDv] TEXT COLLATE NOCASE,
   [MUsrEmail] TEXT COLLATE NOCASE,
   [MUsrEst] INTEGER,
   [MUsrConect] INTEGER,
   [MUsrDispoId] TEXT COLLATE NOCASE,
   [MUsrDipoName] TEXT COLLATE NOCASE,
   [MUsrDispoOS] TEXT COLLATE NOCASE,
   [MUsrCreacion] DATE,
   [MUsrUltCon] DATETIME,
   [MUsrxPass] TEXT COLLATE NOCASE,
   [MUsrxClave] TEXT COLLATE NOCASE,
   [MUsrPerfil] TEXT COLLATE NOCASE,
   [MUsrFono] TEXT COLLATE NOCASE,
   [MUsrComa] TEXT COLLATE NOCASE,
   [MUsrCambiar] INTEGER,
   [MUsrLocal] TEXT COLLATE NOCASE,
   [MUsrVinculacion] DATE,
   [MUsrDesvinculacion] DATE,
   [MUsrTipo] TEXT COLLATE NOCASE,
   [tbCountry] TEXT COLLATE NOCASE,
   [CODIGOAGENTE] INTEGER,
   [AgenteLocalId] TEXT COLLATE NOCASE,
   PRIMARY KEY ([MUsrCod])
);
CREATE TABLE [MobileUsuarioTipo] (
   [MUsrCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [MUsrTipAccEst] INTEGER,
   PRIMARY KEY ([MUsrCod], [MTipoAccCod])
);
CREATE TABLE [MobileUsuarioTipoObjeto] (
   [MUsrCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccObjCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccObjUsuEst] TEXT COLLATE NOCASE,
   PRIMARY KEY ([MUsrCod], [MTipoAccCod], [MTipoAccObjCod])
);
CREATE TABLE [MobileTipoAccesoObjetos] (
   [MTipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccObjCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccObjNom] TEXT COLLATE NOCASE,
   [MTipoAccObjEst] INTEGER,
   [MTipoAccObjOrd] INTEGER,
   PRIMARY KEY ([MTipoAccCod], [MTipoAccObjCod])
);
CREATE TABLE [AGENTELocales] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CODIGOAGENTE] INTEGER NOT NULL,
   [AgenteLocalId] TEXT COLLATE NOCASE NOT NULL,
   [AgenteDirDest] TEXT COLLATE NOCASE,
   [AgenteTelefonoDest] TEXT COLLATE NOCASE,
   [AgenteLocalEstado] INTEGER,
   [AgenteLocalIDDireccion] TEXT COLLATE NOCASE,
   [AgenteLocalTaller] INTEGER,
   PRIMARY KEY ([tbCountry], [CODIGOAGENTE], [AgenteLocalId])
);
