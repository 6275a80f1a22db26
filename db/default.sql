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
-- The parameter row of a country. tbParam, Parametro and SDT_Parametros name the same rows; Parametros
-- adds its service rows (ERPParametrosCAR) beside them.
CREATE TABLE [ERPParametros] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [ParCodigo] INTEGER NOT NULL,
   [ParDescripcion] TEXT COLLATE NOCASE,
   [ParMantencion] TEXT COLLATE NOCASE,
   [ParHTMLLogin] TEXT COLLATE NOCASE,
   [ParCodVendedor] INTEGER,
   [ParFTPServer] TEXT COLLATE NOCASE,
   [ParFTPUser] TEXT COLLATE NOCASE,
   [ParFTPPasswd] TEXT COLLATE NOCASE,
   [ParRutaImagenes] TEXT COLLATE NOCASE,
   [ParRutaPDFGraba] TEXT COLLATE NOCASE,
   [ParRutaURL] TEXT COLLATE NOCASE,
   [ParRutaProceso] TEXT COLLATE NOCASE,
   [ParRutaPDFURL] TEXT COLLATE NOCASE,
   [ParSTAT] TEXT COLLATE NOCASE,
   [ParR14Ruta] TEXT COLLATE NOCASE,
   [ParR14Name] TEXT COLLATE NOCASE,
   [ParR14Ext] TEXT COLLATE NOCASE,
   [ParWSIxvaLioUsuario] TEXT COLLATE NOCASE,
   [ParWSIxvaLioClave] TEXT COLLATE NOCASE,
   [ParWSIxvaLioKey] TEXT COLLATE NOCASE,
   [ParWSIxvaLioCorreoIT1] TEXT COLLATE NOCASE,
   [ParWSIxvaLioCorreoIT2] TEXT COLLATE NOCASE,
   [ParWSIxvaLioCorreoIT3] TEXT COLLATE NOCASE,
   [ParWSIxvaLioHost] TEXT COLLATE NOCASE,
   [ParWSIxvaLioBaseUrl] TEXT COLLATE NOCASE,
   [ParWSIxvaLioExecute] TEXT COLLATE NOCASE,
   [ParWSIxvalioSecure] INTEGER,
   [ParWSBUCHost] TEXT COLLATE NOCASE,
   [ParWSBUCBaseUrl] TEXT COLLATE NOCASE,
   [ParWSBUCExecute] TEXT COLLATE NOCASE,
   [ParWSBUCPort] INTEGER,
   [ParWSBUCSecure] INTEGER,
   [ParCUPTolerancia] INTEGER,
   PRIMARY KEY ([tbCountry], [ParCodigo])
);
CREATE TABLE [MarcasPaisModelos] (
   [MarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [GtiaModelo] TEXT COLLATE NOCASE NOT NULL,
   [GtiaEstado] INTEGER,
   [Cupones_ID] TEXT COLLATE NOCASE,
   [GtiaVersion] TEXT COLLATE NOCASE,
   [GtiaTexto] TEXT COLLATE NOCASE,
   [GtiaTexto2] TEXT COLLATE NOCASE,
   [GtiaTexto3] TEXT COLLATE NOCASE,
   [GtiaAdjunto] INTEGER,
   [GtiaAdjunto2] INTEGER,
   [MarcaModeloAlternativo] TEXT COLLATE NOCASE,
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
   [ComunaCarlos] INTEGER,
   [RegionId] TEXT COLLATE NOCASE,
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
   [Acta_AceptaConstancia] INTEGER,
   [Acta_AceptaGarantia] INTEGER,
   [Acta_AceptaLegal] INTEGER,
   [Acta_AceptaNotificaciones] INTEGER,
   [Acta_AceptaOtro] INTEGER,
   [Acta_CEDT_HDL] INTEGER,
   [Acta_CEDT_NroFactura] INTEGER,
   [Acta_Combustible] INTEGER,
   [Acta_Cupones_Reclamado] INTEGER,
   [Acta_Folio] INTEGER,
   [Acta_KM] INTEGER,
   [Acta_NroFactura] INTEGER,
   [Acta_R13_ComunaCarlos] INTEGER,
   [Acta_RC13_ComunaCarlos] INTEGER,
   [Acta_RetiraCliente] INTEGER,
   [Acta_SCL_NroGuia] INTEGER,
   [Acta_TGT_HDL] INTEGER,
   [Acta_CEDT_FchFactura] DATE,
   [Acta_Fecha] DATE,
   [Acta_FechaReg] DATE,
   [Acta_Ixvalio] DATE,
   [Acta_SCL_FechaGuia] DATE,
   [Acta_ServerFecha] DATE,
   [Acta_TGT_Fecha] DATE,
   [Acta_TGT_GARDAT] DATE,
   [Acta_ContactoCelular] TEXT COLLATE NOCASE,
   [Acta_ContactoCorreo] TEXT COLLATE NOCASE,
   [Acta_ContactoNombre] TEXT COLLATE NOCASE,
   [Acta_Cupones_ID] TEXT COLLATE NOCASE,
   [Acta_ErrorRobot] TEXT COLLATE NOCASE,
   [Acta_Estado] TEXT COLLATE NOCASE,
   [Acta_GarantiaExtendida] TEXT COLLATE NOCASE,
   [Acta_Hora] TEXT COLLATE NOCASE,
   [Acta_Mantencion] TEXT COLLATE NOCASE,
   [Acta_Observacion] TEXT COLLATE NOCASE,
   [Acta_Pintura] TEXT COLLATE NOCASE,
   [Acta_PlacaPatente] TEXT COLLATE NOCASE,
   [Acta_R13_CPostal] TEXT COLLATE NOCASE,
   [Acta_RC13_Apellidos] TEXT COLLATE NOCASE,
   [Acta_RC13_CPostal] TEXT COLLATE NOCASE,
   [Acta_RC13_Direccion] TEXT COLLATE NOCASE,
   [Acta_RC13_IdCliente] TEXT COLLATE NOCASE,
   [Acta_RC13_Nombres] TEXT COLLATE NOCASE,
   [Acta_RC13_NroCliente] TEXT COLLATE NOCASE,
   [Acta_RetiraCedula] TEXT COLLATE NOCASE,
   [Acta_RetiraNombre] TEXT COLLATE NOCASE,
   [Acta_SCL_Agendamiento] TEXT COLLATE NOCASE,
   [Acta_ServerHora] TEXT COLLATE NOCASE,
   [Acta_TGT_AGENT] TEXT COLLATE NOCASE,
   [Acta_TGT_Color] TEXT COLLATE NOCASE,
   [Acta_TGT_FABFAB] TEXT COLLATE NOCASE,
   [Acta_TGT_FAKNR] TEXT COLLATE NOCASE,
   [Acta_TGT_FAKTKZ] TEXT COLLATE NOCASE,
   [Acta_TGT_FZGART] TEXT COLLATE NOCASE,
   [Acta_TGT_FZGJAHR] TEXT COLLATE NOCASE,
   [Acta_TGT_FZGKOMM] TEXT COLLATE NOCASE,
   [Acta_TGT_Hora] TEXT COLLATE NOCASE,
   [Acta_TGT_MGTMG] TEXT COLLATE NOCASE,
   [Acta_TGT_MJGI] TEXT COLLATE NOCASE,
   [Acta_TGT_MODBEZ] TEXT COLLATE NOCASE,
   [Acta_TGT_MODELL] TEXT COLLATE NOCASE,
   [Acta_TGT_STAT] TEXT COLLATE NOCASE,
   [Acta_TGT_TSNR] TEXT COLLATE NOCASE,
   [Acta_TGT_VFABFAB] TEXT COLLATE NOCASE,
   [Acta_TVDescripcion] TEXT COLLATE NOCASE,
   [Acta_Usuario] TEXT COLLATE NOCASE,
   [Acta_RemitoS_Realizado] INTEGER,
   [Mobile_Deviceid] TEXT COLLATE NOCASE,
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
   [RUTAGENTE] INTEGER,
   [AgenteDireccion] TEXT COLLATE NOCASE,
   [AgenteComuna] TEXT COLLATE NOCASE,
   [AgenteCiudad] TEXT COLLATE NOCASE,
   [AgenteTelefono] TEXT COLLATE NOCASE,
   [AgenteNombreCorto] TEXT COLLATE NOCASE,
   [AgenteCorreo] TEXT COLLATE NOCASE,
   [AgenteEstado] INTEGER,
   [AgenteVentaAcc] TEXT COLLATE NOCASE,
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
   [MarcaCortaDescripcion] TEXT COLLATE NOCASE,
   PRIMARY KEY ([MarcaCodigo])
);
CREATE TABLE [AccesoriosCupon] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [AccCupCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCupNombre] TEXT COLLATE NOCASE,
   [AccCupEstado] INTEGER,
   PRIMARY KEY ([tbCountry], [AccCupCodigo])
);
CREATE TABLE [AccesoriosCuponMarcas] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [AccCupCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCupMarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCupDetMarcaEstado] INTEGER,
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
CREATE TABLE [ActaEntregaEvento] (
   [Acta_TGT_FGNR] TEXT COLLATE NOCASE NOT NULL,
   [Acta_EventoFecha] DATE NOT NULL,
   [Acta_EventoHora] TEXT COLLATE NOCASE NOT NULL,
   [Acta_EventoLinea] INTEGER NOT NULL,
   [Acta_EventoUsuario] TEXT COLLATE NOCASE,
   [Acta_EventoMotivo] TEXT COLLATE NOCASE,
   PRIMARY KEY ([Acta_TGT_FGNR], [Acta_EventoFecha], [Acta_EventoHora], [Acta_EventoLinea])
);
CREATE TABLE [FoliosDocumentos] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [FolioTipo] TEXT COLLATE NOCASE NOT NULL,
   [FolioInicial] INTEGER NOT NULL,
   [FolioFinal] INTEGER,
   [FolioUsado] INTEGER,
   [FolioCritico] INTEGER,
   [FolioEmitidos] INTEGER,
   [FolioAnulados] INTEGER,
   [FolioEstado] INTEGER,
   [FolioTolerancia] INTEGER,
   PRIMARY KEY ([tbCountry], [FolioTipo], [FolioInicial])
);
CREATE VIEW [ActaEntrega_EV] AS SELECT * FROM [ActaEntregaEvento];
CREATE TABLE [TipoVenta] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [TVCodigo] TEXT COLLATE NOCASE NOT NULL,
   [TVDescripcion] TEXT COLLATE NOCASE,
   [TVEstado] INTEGER,
   [CarAdvisor] INTEGER,
   PRIMARY KEY ([tbCountry], [TVCodigo])
);
CREATE VIEW [APTipoVenta] AS SELECT * FROM [TipoVenta];
-- 009's names: the actas, a dealer's branches, sellers and communes.
CREATE VIEW [Actas] AS SELECT * FROM [ActaEntrega];
CREATE VIEW [agentesctdc] AS SELECT * FROM [AGENTELocales];
CREATE VIEW [vendedores] AS SELECT * FROM [VendedoresVendedor];
CREATE VIEW [comunas] AS SELECT *, [CiudadId] AS [Codigo] FROM [Comuna];
CREATE TABLE [CargaCarAdvisorDetalle] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CarFolio] INTEGER NOT NULL,
   [CarDet_vin] TEXT COLLATE NOCASE NOT NULL,
   [CarDet_AGENT] TEXT COLLATE NOCASE,
   [CarDet_Connected] INTEGER,
   [CarDet_Envio] TEXT COLLATE NOCASE,
   [CarDet_Estado] INTEGER,
   [CarDet_Respuesta] TEXT COLLATE NOCASE,
   [CarDet_academicTitle] TEXT COLLATE NOCASE,
   [CarDet_annualService] INTEGER,
   [CarDet_brand] TEXT COLLATE NOCASE,
   [CarDet_city] TEXT COLLATE NOCASE,
   [CarDet_countryC] TEXT COLLATE NOCASE,
   [CarDet_countryD] TEXT COLLATE NOCASE,
   [CarDet_crossOrderType] TEXT COLLATE NOCASE,
   [CarDet_cupraspecialist] INTEGER,
   [CarDet_customerEventId] TEXT COLLATE NOCASE,
   [CarDet_customerId] TEXT COLLATE NOCASE,
   [CarDet_dealerNr] TEXT COLLATE NOCASE,
   [CarDet_dealerReportNr] TEXT COLLATE NOCASE,
   [CarDet_deliveryDate] TEXT COLLATE NOCASE,
   [CarDet_eMobility] INTEGER,
   [CarDet_email] TEXT COLLATE NOCASE,
   [CarDet_employeeFirstName] TEXT COLLATE NOCASE,
   [CarDet_employeeLastName] TEXT COLLATE NOCASE,
   [CarDet_firstName] TEXT COLLATE NOCASE,
   [CarDet_gaId] TEXT COLLATE NOCASE,
   [CarDet_iacs] INTEGER,
   [CarDet_invoiceDate] TEXT COLLATE NOCASE,
   [CarDet_kdbId] TEXT COLLATE NOCASE,
   [CarDet_lastName] TEXT COLLATE NOCASE,
   [CarDet_modelcode] TEXT COLLATE NOCASE,
   [CarDet_modelvariant] TEXT COLLATE NOCASE,
   [CarDet_nameAffix] TEXT COLLATE NOCASE,
   [CarDet_phone] TEXT COLLATE NOCASE,
   [CarDet_phoneCompany] TEXT COLLATE NOCASE,
   [CarDet_phoneMobile] TEXT COLLATE NOCASE,
   [CarDet_registrationDate] TEXT COLLATE NOCASE,
   [CarDet_salutation] TEXT COLLATE NOCASE,
   [CarDet_street] TEXT COLLATE NOCASE,
   [CarDet_type] TEXT COLLATE NOCASE,
   [CarDet_vkId] TEXT COLLATE NOCASE,
   [CarDet_zip] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CarFolio], [CarDet_vin])
);
CREATE TABLE [MarcasCarAdvisor] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [MarcasCarAdvisor_id] TEXT COLLATE NOCASE NOT NULL,
   [MarcasCarAdvisor_reporte] TEXT COLLATE NOCASE,
   [MarcasCarAdvisor_Dias] INTEGER,
   [MarcasCarAdvisor_DiasAviso] INTEGER,
   [MarcasCarAdvisor_Homologa] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [MarcasCarAdvisor_id])
);
-- The service rows of a parameter row; ParametrosWS and ParametroWSLocalCarAdvisor name the same rows.
CREATE TABLE [ERPParametrosCAR] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [ParCodigo] INTEGER NOT NULL,
   [ParWSCarID] INTEGER NOT NULL,
   [ParWSCarAdRuta] TEXT COLLATE NOCASE,
   [ParWSCarAdDias] INTEGER,
   [ParWSCarAdArchivo] TEXT COLLATE NOCASE,
   [ParWSCarAdHost] TEXT COLLATE NOCASE,
   [ParWSCarAdBaseUrl] TEXT COLLATE NOCASE,
   [ParWSCarAdSecure] INTEGER,
   [ParWSCarAdPort] INTEGER,
   [ParWSCarAdVia] TEXT COLLATE NOCASE,
   [ParWSCarExecute] TEXT COLLATE NOCASE,
   [ParWSCarAdToken] TEXT COLLATE NOCASE,
   [ParWSCarAdUser] TEXT COLLATE NOCASE,
   [ParWSCarAdPassword] TEXT COLLATE NOCASE,
   [ParCorreoVendedor] TEXT COLLATE NOCASE,
   [ParCorreoCCS] TEXT COLLATE NOCASE,
   [ParWSCarAdTime] INTEGER,
   [ParWSCarCantidad] INTEGER,
   [ParAcreedorID] INTEGER,
   [ParModoEnvio] INTEGER,
   [ParRutaXML] TEXT COLLATE NOCASE,
   [ParRutaPDF] TEXT COLLATE NOCASE,
   [ParRutaFacOrigen] TEXT COLLATE NOCASE,
   [ParRutaProcesado] TEXT COLLATE NOCASE,
   [ParWSUser] TEXT COLLATE NOCASE,
   [ParWSPassword] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [ParCodigo], [ParWSCarID])
);
CREATE VIEW [tbParam] AS SELECT * FROM [ERPParametros];
CREATE VIEW [Parametro] AS SELECT * FROM [ERPParametros];
CREATE VIEW [SDT_Parametros] AS SELECT * FROM [ERPParametros];
CREATE VIEW [Parametros] AS SELECT p.*, c.[ParWSCarID], c.[ParCorreoVendedor], c.[ParCorreoCCS]
   FROM [ERPParametros] p LEFT JOIN [ERPParametrosCAR] c ON c.[tbCountry] = p.[tbCountry] AND c.[ParCodigo] = p.[ParCodigo];
CREATE VIEW [ParametrosWS] AS SELECT * FROM [ERPParametrosCAR];
CREATE VIEW [ParametroWSLocalCarAdvisor] AS SELECT * FROM [ERPParametrosCAR];
-- Users' brands and the mobile app's users and access rights
CREATE TABLE [ERPUsuarioMarcas] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [UsrCod] TEXT COLLATE NOCASE NOT NULL,
   [UsrFabFab] TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY ([tbCountry], [UsrCod], [UsrFabFab])
);
CREATE TABLE [CargaCarAdvisor] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CarFolio] INTEGER NOT NULL,
   [CarFileName] TEXT COLLATE NOCASE,
   [UsrCod] TEXT COLLATE NOCASE,
   [CarFechaUpload] DATE,
   [CarHoraUpload] TEXT COLLATE NOCASE,
   [CarEstado] INTEGER,
   [CarFechaSend] DATE,
   [CarHoraSend] TEXT COLLATE NOCASE,
   [CarJsonEnviado] TEXT COLLATE NOCASE,
   [CarJsonRespuesta] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CarFolio])
);
CREATE TABLE [MobileUsuario] (
   [MUsrCod] TEXT COLLATE NOCASE NOT NULL,
   [MUsrName] TEXT COLLATE NOCASE,
   [MUsrRut] INTEGER,
   [MUsrDv] TEXT COLLATE NOCASE,
   [MUsrEmail] TEXT COLLATE NOCASE,
   [MUsrEst] INTEGER,
   [MUsrPerfil] TEXT COLLATE NOCASE,
   [MUsrFono] TEXT COLLATE NOCASE,
   [MUsrxPass] TEXT COLLATE NOCASE,
   [MUsrxClave] TEXT COLLATE NOCASE,
   [MUsrConect] INTEGER,
   [MUsrDispoId] TEXT COLLATE NOCASE,
   [MUsrDipoName] TEXT COLLATE NOCASE,
   [MUsrDispoOS] TEXT COLLATE NOCASE,
   [MUsrCreacion] DATETIME,
   [MUsrUltCon] DATETIME,
   [MUsrComa] TEXT COLLATE NOCASE,
   [MUsrCambiar] INTEGER,
   [MUsrLocal] TEXT COLLATE NOCASE,
   [MUsrTipo] TEXT COLLATE NOCASE,
   [MUsrVinculacion] DATETIME,
   [MUsrDesvinculacion] DATETIME,
   [tbCountry] TEXT COLLATE NOCASE,
   [CODIGOAGENTE] INTEGER,
   [AgenteLocalId] TEXT COLLATE NOCASE,
   PRIMARY KEY ([MUsrCod])
);
-- The mobile access type header: no given SQL names this table; MobileTipoAcceso is this project's name for it.
CREATE TABLE [MobileTipoAcceso] (
   [MTipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccNom] TEXT COLLATE NOCASE,
   [MTipoAccEst] INTEGER,
   [MTipoAccOrd] INTEGER,
   PRIMARY KEY ([MTipoAccCod])
);
CREATE TABLE [MobileTipoAccesoObjetos] (
   [MTipoAccCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccObjCod] TEXT COLLATE NOCASE NOT NULL,
   [MTipoAccObjNom] TEXT COLLATE NOCASE,
   [MTipoAccObjEst] INTEGER,
   [MTipoAccObjOrd] INTEGER,
   PRIMARY KEY ([MTipoAccCod], [MTipoAccObjCod])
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
CREATE TABLE [AGENTELocales] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CODIGOAGENTE] INTEGER NOT NULL,
   [AgenteLocalId] TEXT COLLATE NOCASE NOT NULL,
   [AgenteDirDest] TEXT COLLATE NOCASE,
   [AgenteTelefonoDest] TEXT COLLATE NOCASE,
   [AgenteLocalTaller] TEXT COLLATE NOCASE,
   [AgenteLocalEstado] INTEGER,
   [AgenteKvpsService] TEXT COLLATE NOCASE,
   [AgenteKvpsSales] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CODIGOAGENTE], [AgenteLocalId])
);
CREATE TABLE [MarcasPais] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCorreoGtia] TEXT COLLATE NOCASE,
   [MarcaCorreoGtia2] TEXT COLLATE NOCASE,
   [MarcaCorreoGtia3] TEXT COLLATE NOCASE,
   [MarcaCorreoGtia4] TEXT COLLATE NOCASE,
   [MarcaCorreoGtia5] TEXT COLLATE NOCASE,
   [MarcaCorreoGtia6] TEXT COLLATE NOCASE,
   [MarcaCorreoGtia7] TEXT COLLATE NOCASE,
   [MarcaCorreoPDF] TEXT COLLATE NOCASE,
   [MarcaCorreoCedula] TEXT COLLATE NOCASE,
   [MarcaCorreoFoto] TEXT COLLATE NOCASE,
   [MarcaMantencion] TEXT COLLATE NOCASE,
   [MarcaCodigoIxvaLio] TEXT COLLATE NOCASE,
   [CorreosCodigo] INTEGER,
   [MarcaGtiaArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaBlob] BLOB,
   [MarcaGtiaExtension] TEXT COLLATE NOCASE,
   [MarcaGtiaNameArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExtArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExtBlob] BLOB,
   [MarcaGtiaExtExtension] TEXT COLLATE NOCASE,
   [MarcaGtiaExtNameArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt2Archivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt2Blob] BLOB,
   [MarcaGtiaExt2Extension] TEXT COLLATE NOCASE,
   [MarcaGtiaExt2NameArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt4Archivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt4Blob] BLOB,
   [MarcaGtiaExt4Extension] TEXT COLLATE NOCASE,
   [MarcaGtiaExt4NameArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt5Archivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt5Blob] BLOB,
   [MarcaGtiaExt5Extension] TEXT COLLATE NOCASE,
   [MarcaGtiaExt5NameArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt6Archivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt6Blob] BLOB,
   [MarcaGtiaExt6Extension] TEXT COLLATE NOCASE,
   [MarcaGtiaExt6NameArchivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt7Archivo] TEXT COLLATE NOCASE,
   [MarcaGtiaExt7Blob] BLOB,
   [MarcaGtiaExt7Extension] TEXT COLLATE NOCASE,
   [MarcaGtiaExt7NameArchivo] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [MarcaCodigo])
);
-- A brand's mail recipients; the mail procedures of 021 and 069 read them as figMarcaEmailGenera / CorreoWsIxvalio.
CREATE TABLE [MarcasCorreos] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCCorreo] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCTipo] TEXT COLLATE NOCASE,
   [MarcaCReporte] TEXT COLLATE NOCASE,
   [MarcaCTgt] TEXT COLLATE NOCASE,
   [MarcaCWsIxvalio] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [MarcaCodigo], [MarcaCCorreo])
);
CREATE VIEW [figMarcaEmailGenera] AS SELECT * FROM [MarcasCorreos];
CREATE VIEW [CorreoWsIxvalio] AS SELECT * FROM [MarcasCorreos];
-- A branch's dealer codes per brand: the dealers' table (as agentekvps writes it), needed here by the
-- brand delete's reference check; 021 reads it as KvPs (the same name to SQLite).
CREATE TABLE [KVPS] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CODIGOAGENTE] INTEGER NOT NULL,
   [AgenteLocalId] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCarAdvisor] INTEGER,
   [KVPSSales] TEXT COLLATE NOCASE,
   [KVPSService] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo])
);
CREATE TABLE [VendedoresVendedor] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CODIGOAGENTE] INTEGER NOT NULL,
   [AgenteLocalId] TEXT COLLATE NOCASE NOT NULL,
   [VendedorCodigo] INTEGER NOT NULL,
   [VendedorNombre] TEXT COLLATE NOCASE,
   [VendoedorEstado] INTEGER,
   PRIMARY KEY ([tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo])
);
-- A brand's accessories ("Marca Accesorios"): 049/050 refuse a brand delete while one names it,
-- 005 a country delete.
CREATE TABLE [MarcaAccesorios] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [MarcaCodigo] TEXT COLLATE NOCASE NOT NULL,
   [AccCodigo] INTEGER NOT NULL,
   PRIMARY KEY ([tbCountry], [MarcaCodigo], [AccCodigo])
);
CREATE TABLE [MobileClientInformation] (
   [Deviceid] TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY ([Deviceid])
);
CREATE TABLE [ActaEntregaAnexos] (
   [Acta_TGT_FGNR] TEXT COLLATE NOCASE NOT NULL,
   [ActaAnexoLinea] INTEGER NOT NULL,
   [ActaAnexoName] TEXT COLLATE NOCASE,
   [ActaAnexoExt] TEXT COLLATE NOCASE,
   [ActaAnexoImagen] TEXT,
   [ActaAnexoImagen_GXI] TEXT,
   [ActaAnexoBlob] TEXT,
   PRIMARY KEY ([Acta_TGT_FGNR], [ActaAnexoLinea])
);
CREATE TABLE [ActaEntregaAccesorios] (
   [Acta_TGT_FGNR] TEXT COLLATE NOCASE NOT NULL,
   [AccCodigo] INTEGER NOT NULL,
   [Acta_Acc_Nombre] TEXT COLLATE NOCASE,
   [Acta_Acc_Orden] INTEGER,
   [AccTicket] INTEGER,
   PRIMARY KEY ([Acta_TGT_FGNR], [AccCodigo])
);
-- The rows that name a country, which 005 checks before a country is deleted (AppVersion,
-- Region and Empresa are named by no SQL of the parts: plain names for the columns they check).
CREATE TABLE [CorreoValreRo] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [CorreoVIN] TEXT COLLATE NOCASE NOT NULL,
   [CorreoDe] TEXT COLLATE NOCASE,
   [CorreoEnvio] DATETIME,
   [CorreoRecibido] DATETIME,
   [CorreoAsunto] TEXT COLLATE NOCASE,
   [CorreoCuerpo] TEXT COLLATE NOCASE,
   [CorreoAdjuntos] INTEGER,
   [CorreoArchivo] TEXT COLLATE NOCASE,
   [CorreoArchivo64] TEXT COLLATE NOCASE,
   [CorreoCargaFecha] DATETIME,
   [CorreoCargaHora] TEXT COLLATE NOCASE,
   [CorreoFolioActa] INTEGER,
   [CorreoEstado] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [CorreoVIN])
);
CREATE VIEW [CorreosValrero] AS SELECT * FROM [CorreoValreRo];
CREATE TABLE [ValreRo] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [ValreRo_VIN] TEXT COLLATE NOCASE NOT NULL,
   [ValreRo_Document] TEXT COLLATE NOCASE,
   [ValreRo_Estado] TEXT COLLATE NOCASE,
   [ValreRo_Fecha] DATE,
   [ValreRo_FolioActa] INTEGER,
   [ValreRo_Hora] TEXT COLLATE NOCASE,
   [ValreRo_Protect] INTEGER,
   [ValreRo_Tipo] TEXT COLLATE NOCASE,
   [ValreRo_dealer_code] INTEGER,
   [ValreRo_user_First_Name] TEXT COLLATE NOCASE,
   [ValreRo_user_Last_Name] TEXT COLLATE NOCASE,
   [ValreRo_user_email] TEXT COLLATE NOCASE,
   [ValreRo_user_id_card] TEXT COLLATE NOCASE,
   [ValreRo_user_id_comuna] TEXT COLLATE NOCASE,
   [ValreRo_user_id_validity_date] DATE,
   [ValreRo_user_phone] TEXT COLLATE NOCASE,
   [ValreRo_warranty_start_date] DATE,
   PRIMARY KEY ([tbCountry], [ValreRo_VIN])
);
CREATE TABLE [Stats] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [StatsCode] TEXT COLLATE NOCASE NOT NULL,
   [StatsCount] INTEGER,
   PRIMARY KEY ([tbCountry], [StatsCode])
);
CREATE TABLE [AppVersion] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [AppVerCodigo] INTEGER NOT NULL,
   [AppVerSO] TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY ([tbCountry], [AppVerCodigo], [AppVerSO])
);
CREATE TABLE [Region] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [RegionId] TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY ([tbCountry], [RegionId])
);
CREATE TABLE [Empresa] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [EmpCod] INTEGER NOT NULL,
   [EmpURLMantencion] TEXT COLLATE NOCASE,
   [EmpNameMantencion] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [EmpCod])
);
-- 024 reads the mail templates as CorreosConfiguracion.
CREATE VIEW [CorreosConfiguracion] AS SELECT * FROM [ERPCorreos];
-- A model's warranty texts (026, 033) are the brand models' own; the sale types under the
-- names 026 and 033 read.
CREATE VIEW [GarantiaModelo] AS SELECT * FROM [MarcasPaisModelos];
CREATE VIEW [TIPOVENTAOT] AS SELECT [tbCountry], [TVCodigo] AS [TIPOVENTAOT_Codigo], [TVDescripcion] AS [TIPOVENTAOT_Descripcion] FROM [TipoVenta];
-- Other names the helpers of 021 give these tables.
CREATE VIEW [Marca] AS SELECT * FROM [MarcasPais];
CREATE VIEW [APActa] AS SELECT * FROM [ActaEntrega];
CREATE VIEW [CA_AGENTE] AS SELECT * FROM [AGENTELocales];
CREATE VIEW [APVendedor] AS SELECT * FROM [VendedoresVendedor];
-- Each call of the ValreRo services (statsregister) logged with its comment.
CREATE TABLE [StatsLog] (
   [tbCountry] TEXT COLLATE NOCASE NOT NULL,
   [StatsCode] TEXT COLLATE NOCASE NOT NULL,
   [StatsTimestamp] DATETIME NOT NULL,
   [StatsComentario] TEXT COLLATE NOCASE,
   PRIMARY KEY ([tbCountry], [StatsCode], [StatsTimestamp])
);
-- 026's names: the R14 rows, the cities.
CREATE VIEW [R14] AS SELECT * FROM [Datos_R14];
CREATE VIEW [Ciudades] AS SELECT [tbCountry], [CiudadId] AS [Codigo], [CiudadDescripcion] AS [Descripcion] FROM [Ciudad];
-- Other names 030's eexcelactasnormal gives the actas, the users' brands, the users and the sellers.
CREATE VIEW [ActaRecepcion] AS SELECT * FROM [ActaEntrega];
CREATE VIEW [CP_GTS_USR_FAB] AS SELECT [tbCountry], [UsrCod] AS [USRCOD], [UsrFabFab] AS [USRFABFAB] FROM [ERPUsuarioMarcas];
CREATE VIEW [CP_USUARIOS] AS SELECT [tbCountry], [UsrCod] AS [USRCOD], [UsrName] AS [USRNOM] FROM [ERPUsuario];
CREATE VIEW [AGENTES] AS SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo], [VendedorNombre] FROM [VendedoresVendedor];
