/*
 * Removes one stored file from a single record picked by country and brand code, and writes an
 * audit entry before removing it. Callers pass the two key values, a slot number from 1 to 7 and a
 * user code through execute. initialize binds one-element buffers to the data-store provider.
 * ExecutePrivate then reads the row through statement 0, clears the chosen slot's file name, blob
 * and extension, derives the name and type of every slot again from its blob, and writes all of
 * them back through statement 1. cleanup then closes cursors and, for a standalone run, the
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Each column of the row is held as a pair of fields: an A-prefixed value and an n-prefixed
	/// flag. Both go into the update together, so any new column needs both fields, a buffer pair
	/// and a place in both statement lists.
	/// </summary>
	public class pgtia : GXProcedure	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores into it. Setting
		/// IsMain to true makes cleanup close the connections this instance opened.
		/// </summary>
		public pgtia( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			// Runs before the three GetDataStore lookups so that the named stores can be found in
			// this newly created context.
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas") as IGxDataStore;
			dsSytaVia = context.GetDataStore("SytaVia") as IGxDataStore;
			dsDefault = context.GetDataStore("Default") as IGxDataStore;
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS", false) ;
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its data stores. IsMain is false, so
		/// cleanup leaves the shared connections open for the caller.
		/// </summary>
		public pgtia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas") as IGxDataStore;
			dsSytaVia = context.GetDataStore("SytaVia") as IGxDataStore;
			dsDefault = context.GetDataStore("Default") as IGxDataStore;
		}

		/// <summary>
		/// All four arguments are ref. Each is copied into a field, the work runs on the fields,
		/// and every field is copied back afterwards. initialize must come before ExecutePrivate
		/// because it creates pr_default and the buffers the cursor reads.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_MarcaCodigo ,
		                     ref short aP2_valor ,
		                     ref string aP3_usrCod )
		{
			// The key values are copied into fields because pauditoria receives A5tbCountry and
			// A21MarcaCodigo by ref. Any change it makes to them is therefore what the caller gets
			// back in aP0 and aP1.
			this.A5tbCountry = aP0_tbCountry;
			this.A21MarcaCodigo = aP1_MarcaCodigo;
			this.AV8valor = aP2_valor;
			this.AV9usrCod = aP3_usrCod;
			initialize();
			ExecutePrivate();
			aP0_tbCountry=this.A5tbCountry;
			aP1_MarcaCodigo=this.A21MarcaCodigo;
			aP2_valor=this.AV8valor;
			aP3_usrCod=this.AV9usrCod;
		}

		/// <summary>
		/// Three-argument form that returns AV9usrCod as the function result once execute has
		/// finished.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
		                          ref string aP1_MarcaCodigo ,
		                          ref short aP2_valor )
		{
			this.execute(ref aP0_tbCountry, ref aP1_MarcaCodigo, ref aP2_valor, ref aP3_usrCod);
			return AV9usrCod ;
		}

		/// <summary>
		/// Same copy-in and copy-out as execute, but the work is handed to SubmitImpl and
		/// initialize is not called here.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref string aP1_MarcaCodigo ,
		                           ref short aP2_valor ,
		                           ref string aP3_usrCod )
		{
			this.A5tbCountry = aP0_tbCountry;
			this.A21MarcaCodigo = aP1_MarcaCodigo;
			this.AV8valor = aP2_valor;
			this.AV9usrCod = aP3_usrCod;
			SubmitImpl();
			aP0_tbCountry=this.A5tbCountry;
			aP1_MarcaCodigo=this.A21MarcaCodigo;
			aP2_valor=this.AV8valor;
			aP3_usrCod=this.AV9usrCod;
		}

		/// <summary>
		/// Processes at most one row. It loads the row, optionally audits and clears one slot,
		/// derives names and types from the blobs, writes the row, then releases everything through
		/// cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P001L2 */
			pr_default.execute(0, new Object[] {A5tbCountry, A21MarcaCodigo});
			// The break at the end of the body means the loop body runs at most once, even if
			// several rows match. If no row is found, nothing is audited or written, but cursor 0
			// is still closed and cleanup still runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider fills element 0 of each P001L2 buffer on every fetch. Each value
				// and its flag are copied into fields here so the later steps can change them.
				A675MarcaGtiaArchivo = P001L2_A675MarcaGtiaArchivo[0];
				n675MarcaGtiaArchivo = P001L2_n675MarcaGtiaArchivo[0];
				A684MarcaGtiaExtArchivo = P001L2_A684MarcaGtiaExtArchivo[0];
				n684MarcaGtiaExtArchivo = P001L2_n684MarcaGtiaExtArchivo[0];
				A871MarcaGtiaExt2Archivo = P001L2_A871MarcaGtiaExt2Archivo[0];
				n871MarcaGtiaExt2Archivo = P001L2_n871MarcaGtiaExt2Archivo[0];
				A988MarcaGtiaExt4Archivo = P001L2_A988MarcaGtiaExt4Archivo[0];
				n988MarcaGtiaExt4Archivo = P001L2_n988MarcaGtiaExt4Archivo[0];
				A992MarcaGtiaExt5Archivo = P001L2_A992MarcaGtiaExt5Archivo[0];
				n992MarcaGtiaExt5Archivo = P001L2_n992MarcaGtiaExt5Archivo[0];
				A996MarcaGtiaExt6Archivo = P001L2_A996MarcaGtiaExt6Archivo[0];
				n996MarcaGtiaExt6Archivo = P001L2_n996MarcaGtiaExt6Archivo[0];
				A984MarcaGtiaExt7Archivo = P001L2_A984MarcaGtiaExt7Archivo[0];
				n984MarcaGtiaExt7Archivo = P001L2_n984MarcaGtiaExt7Archivo[0];
				A677MarcaGtiaExtension = P001L2_A677MarcaGtiaExtension[0];
				n677MarcaGtiaExtension = P001L2_n677MarcaGtiaExtension[0];
				A686MarcaGtiaExtExtension = P001L2_A686MarcaGtiaExtExtension[0];
				n686MarcaGtiaExtExtension = P001L2_n686MarcaGtiaExtExtension[0];
				A872MarcaGtiaExt2Extension = P001L2_A872MarcaGtiaExt2Extension[0];
				n872MarcaGtiaExt2Extension = P001L2_n872MarcaGtiaExt2Extension[0];
				A987MarcaGtiaExt4Extension = P001L2_A987MarcaGtiaExt4Extension[0];
				n987MarcaGtiaExt4Extension = P001L2_n987MarcaGtiaExt4Extension[0];
				A991MarcaGtiaExt5Extension = P001L2_A991MarcaGtiaExt5Extension[0];
				n991MarcaGtiaExt5Extension = P001L2_n991MarcaGtiaExt5Extension[0];
				A995MarcaGtiaExt6Extension = P001L2_A995MarcaGtiaExt6Extension[0];
				n995MarcaGtiaExt6Extension = P001L2_n995MarcaGtiaExt6Extension[0];
				A983MarcaGtiaExt7Extension = P001L2_A983MarcaGtiaExt7Extension[0];
				n983MarcaGtiaExt7Extension = P001L2_n983MarcaGtiaExt7Extension[0];
				A676MarcaGtiaBlob = P001L2_A676MarcaGtiaBlob[0];
				n676MarcaGtiaBlob = P001L2_n676MarcaGtiaBlob[0];
				A685MarcaGtiaExtBlob = P001L2_A685MarcaGtiaExtBlob[0];
				n685MarcaGtiaExtBlob = P001L2_n685MarcaGtiaExtBlob[0];
				A875MarcaGtiaExt2Blob = P001L2_A875MarcaGtiaExt2Blob[0];
				n875MarcaGtiaExt2Blob = P001L2_n875MarcaGtiaExt2Blob[0];
				A986MarcaGtiaExt4Blob = P001L2_A986MarcaGtiaExt4Blob[0];
				n986MarcaGtiaExt4Blob = P001L2_n986MarcaGtiaExt4Blob[0];
				A990MarcaGtiaExt5Blob = P001L2_A990MarcaGtiaExt5Blob[0];
				n990MarcaGtiaExt5Blob = P001L2_n990MarcaGtiaExt5Blob[0];
				A994MarcaGtiaExt6Blob = P001L2_A994MarcaGtiaExt6Blob[0];
				n994MarcaGtiaExt6Blob = P001L2_n994MarcaGtiaExt6Blob[0];
				A982MarcaGtiaExt7Blob = P001L2_A982MarcaGtiaExt7Blob[0];
				n982MarcaGtiaExt7Blob = P001L2_n982MarcaGtiaExt7Blob[0];
				// AV8valor picks the slot. 1 is the base Archivo/Blob/Extension set, 2 is Ext, 3
				// is Ext2, and 4 to 7 are Ext4 to Ext7. For example, valor 3 audits and clears
				// A871, A875 and A872. Any other value, such as 0 or 8, skips both audit and
				// clearing, but the derive-and-update steps after this chain still run.
				if ( AV8valor == 1 )
				{
					// pauditoria takes all eleven arguments by ref, and C# ref arguments must be
					// variables, so each literal is first placed in a GXt_char temporary. The
					// arguments, in order, are: country, "Marcas", "MarcasPais", column name,
					// current file name, "", "DLT", slot label, trimmed user code, brand code,
					// "Marcas".
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaGtiaArchivo";
					GXt_char4 = "";
					GXt_char5 = "DLT";
					GXt_char6 = "Garantia 1";
					GXt_char7 = StringUtil.Trim( AV9usrCod);
					GXt_char8 = "Marcas";
					// The audit call comes before the clearing lines so that it receives the file
					// name still held in A675. Moving the clearing above it would log an empty
					// name.
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  A675MarcaGtiaArchivo, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  A21MarcaCodigo, ref  GXt_char8) ;
					n675MarcaGtiaArchivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A675MarcaGtiaArchivo))) ? true : false);
					// The slot is cleared to empty strings with the null flags false, so the
					// update writes empty values rather than nulls for this slot.
					A675MarcaGtiaArchivo = "";
					n675MarcaGtiaArchivo = false;
					A676MarcaGtiaBlob = "";
					n676MarcaGtiaBlob = false;
					A677MarcaGtiaExtension = "";
					n677MarcaGtiaExtension = false;
				}
				else
				{
					if ( AV8valor == 2 )
					{
						// The temporaries are filled in reverse numbering compared with slot 1,
						// but the call below passes them so that each value lands in the same
						// argument position. Only the order inside the call decides what
						// pauditoria receives.
						GXt_char8 = "Marcas";
						GXt_char7 = "MarcasPais";
						GXt_char6 = "MarcaGtiaExtArchivo";
						GXt_char5 = "";
						GXt_char4 = "DLT";
						GXt_char3 = "Garantia 2";
						GXt_char2 = StringUtil.Trim( AV9usrCod);
						GXt_char1 = "Marcas";
						// Slot 2 audits the name in A684 before clearing A684, A685 and A686.
						new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A684MarcaGtiaExtArchivo, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
						n684MarcaGtiaExtArchivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A684MarcaGtiaExtArchivo))) ? true : false);
						A684MarcaGtiaExtArchivo = "";
						n684MarcaGtiaExtArchivo = false;
						A685MarcaGtiaExtBlob = "";
						n685MarcaGtiaExtBlob = false;
						A686MarcaGtiaExtExtension = "";
						n686MarcaGtiaExtExtension = false;
					}
					else
					{
						// Slot 3 uses the Ext2 columns and the label "Garantia 3".
						if ( AV8valor == 3 )
						{
							GXt_char8 = "Marcas";
							GXt_char7 = "MarcasPais";
							GXt_char6 = "MarcaGtiaExt2Archivo";
							GXt_char5 = "";
							GXt_char4 = "DLT";
							GXt_char3 = "Garantia 3";
							GXt_char2 = StringUtil.Trim( AV9usrCod);
							GXt_char1 = "Marcas";
							new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A871MarcaGtiaExt2Archivo, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
							n871MarcaGtiaExt2Archivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A871MarcaGtiaExt2Archivo))) ? true : false);
							A871MarcaGtiaExt2Archivo = "";
							n871MarcaGtiaExt2Archivo = false;
							A875MarcaGtiaExt2Blob = "";
							n875MarcaGtiaExt2Blob = false;
							A872MarcaGtiaExt2Extension = "";
							n872MarcaGtiaExt2Extension = false;
						}
						else
						{
							// Slot 4 maps to the Ext4 columns. The row has no Ext3 set, so the
							// slot numbers and the column names differ from here on.
							if ( AV8valor == 4 )
							{
								GXt_char8 = "Marcas";
								GXt_char7 = "MarcasPais";
								GXt_char6 = "MarcaGtiaExt4Archivo";
								GXt_char5 = "";
								GXt_char4 = "DLT";
								GXt_char3 = "Garantia 4";
								GXt_char2 = StringUtil.Trim( AV9usrCod);
								GXt_char1 = "Marcas";
								new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A988MarcaGtiaExt4Archivo, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
								n988MarcaGtiaExt4Archivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A988MarcaGtiaExt4Archivo))) ? true : false);
								A988MarcaGtiaExt4Archivo = "";
								n988MarcaGtiaExt4Archivo = false;
								A986MarcaGtiaExt4Blob = "";
								n986MarcaGtiaExt4Blob = false;
								A987MarcaGtiaExt4Extension = "";
								n987MarcaGtiaExt4Extension = false;
							}
							else
							{
								// Slot 5 maps to the Ext5 columns: A992 name, A990 blob and A991
								// extension.
								if ( AV8valor == 5 )
								{
									GXt_char8 = "Marcas";
									GXt_char7 = "MarcasPais";
									GXt_char6 = "MarcaGtiaExt5Archivo";
									GXt_char5 = "";
									GXt_char4 = "DLT";
									GXt_char3 = "Garantia 5";
									GXt_char2 = StringUtil.Trim( AV9usrCod);
									GXt_char1 = "Marcas";
									new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A992MarcaGtiaExt5Archivo, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
									n992MarcaGtiaExt5Archivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A992MarcaGtiaExt5Archivo))) ? true : false);
									A992MarcaGtiaExt5Archivo = "";
									n992MarcaGtiaExt5Archivo = false;
									A990MarcaGtiaExt5Blob = "";
									n990MarcaGtiaExt5Blob = false;
									A991MarcaGtiaExt5Extension = "";
									n991MarcaGtiaExt5Extension = false;
								}
								else
								{
									// Slot 6 maps to the Ext6 columns: A996 name, A994 blob and
									// A995 extension.
									if ( AV8valor == 6 )
									{
										GXt_char8 = "Marcas";
										GXt_char7 = "MarcasPais";
										GXt_char6 = "MarcaGtiaExt6Archivo";
										GXt_char5 = "";
										GXt_char4 = "DLT";
										GXt_char3 = "Garantia 6";
										GXt_char2 = StringUtil.Trim( AV9usrCod);
										GXt_char1 = "Marcas";
										new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A996MarcaGtiaExt6Archivo, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
										n996MarcaGtiaExt6Archivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A996MarcaGtiaExt6Archivo))) ? true : false);
										A996MarcaGtiaExt6Archivo = "";
										n996MarcaGtiaExt6Archivo = false;
										A994MarcaGtiaExt6Blob = "";
										n994MarcaGtiaExt6Blob = false;
										A995MarcaGtiaExt6Extension = "";
										n995MarcaGtiaExt6Extension = false;
									}
									else
									{
										// Slot 7 maps to the Ext7 columns: A984 name, A982 blob
										// and A983 extension.
										if ( AV8valor == 7 )
										{
											GXt_char8 = "Marcas";
											GXt_char7 = "MarcasPais";
											GXt_char6 = "MarcaGtiaExt7Archivo";
											GXt_char5 = "";
											GXt_char4 = "DLT";
											GXt_char3 = "Garantia 7";
											GXt_char2 = StringUtil.Trim( AV9usrCod);
											GXt_char1 = "Marcas";
											new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A984MarcaGtiaExt7Archivo, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
											n984MarcaGtiaExt7Archivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A984MarcaGtiaExt7Archivo))) ? true : false);
											A984MarcaGtiaExt7Archivo = "";
											n984MarcaGtiaExt7Archivo = false;
											A982MarcaGtiaExt7Blob = "";
											n982MarcaGtiaExt7Blob = false;
											A983MarcaGtiaExt7Extension = "";
											n983MarcaGtiaExt7Extension = false;
										}
									}
								}
							}
						}
					}
				}
				// Runs for all seven slots whatever AV8valor was. Each extension is taken from its
				// blob with FileUtil.GetFileType, so the type written always follows the blob. For
				// the cleared slot it is derived from the empty blob.
				A677MarcaGtiaExtension = FileUtil.GetFileType( A676MarcaGtiaBlob);
				n677MarcaGtiaExtension = false;
				A686MarcaGtiaExtExtension = FileUtil.GetFileType( A685MarcaGtiaExtBlob);
				n686MarcaGtiaExtExtension = false;
				A872MarcaGtiaExt2Extension = FileUtil.GetFileType( A875MarcaGtiaExt2Blob);
				n872MarcaGtiaExt2Extension = false;
				A987MarcaGtiaExt4Extension = FileUtil.GetFileType( A986MarcaGtiaExt4Blob);
				n987MarcaGtiaExt4Extension = false;
				A991MarcaGtiaExt5Extension = FileUtil.GetFileType( A990MarcaGtiaExt5Blob);
				n991MarcaGtiaExt5Extension = false;
				A995MarcaGtiaExt6Extension = FileUtil.GetFileType( A994MarcaGtiaExt6Blob);
				n995MarcaGtiaExt6Extension = false;
				A983MarcaGtiaExt7Extension = FileUtil.GetFileType( A982MarcaGtiaExt7Blob);
				n983MarcaGtiaExt7Extension = false;
				// File names are likewise derived from the blobs after the chain, so the name
				// written to the row is the result of these calls. The values set inside the
				// branch are replaced here; only the emptied blob carries over from the branch.
				A675MarcaGtiaArchivo = FileUtil.GetFileName( A676MarcaGtiaBlob);
				n675MarcaGtiaArchivo = false;
				A684MarcaGtiaExtArchivo = FileUtil.GetFileName( A685MarcaGtiaExtBlob);
				n684MarcaGtiaExtArchivo = false;
				A871MarcaGtiaExt2Archivo = FileUtil.GetFileName( A875MarcaGtiaExt2Blob);
				n871MarcaGtiaExt2Archivo = false;
				A988MarcaGtiaExt4Archivo = FileUtil.GetFileName( A986MarcaGtiaExt4Blob);
				n988MarcaGtiaExt4Archivo = false;
				A992MarcaGtiaExt5Archivo = FileUtil.GetFileName( A990MarcaGtiaExt5Blob);
				n992MarcaGtiaExt5Archivo = false;
				A996MarcaGtiaExt6Archivo = FileUtil.GetFileName( A994MarcaGtiaExt6Blob);
				n996MarcaGtiaExt6Archivo = false;
				A984MarcaGtiaExt7Archivo = FileUtil.GetFileName( A982MarcaGtiaExt7Blob);
				n984MarcaGtiaExt7Archivo = false;
				// Statement 1 receives flag-then-value pairs: the seven blobs, then the seven
				// extensions, then the seven names, with country and brand code closing the list
				// as in statement 0. The positions must match the statement defined in
				// pgtia__default.
				pr_default.execute(1, new Object[] {n676MarcaGtiaBlob, A676MarcaGtiaBlob, n685MarcaGtiaExtBlob, A685MarcaGtiaExtBlob, n875MarcaGtiaExt2Blob, A875MarcaGtiaExt2Blob, n986MarcaGtiaExt4Blob, A986MarcaGtiaExt4Blob, n990MarcaGtiaExt5Blob, A990MarcaGtiaExt5Blob, n994MarcaGtiaExt6Blob, A994MarcaGtiaExt6Blob, n982MarcaGtiaExt7Blob, A982MarcaGtiaExt7Blob, n677MarcaGtiaExtension, A677MarcaGtiaExtension, n686MarcaGtiaExtExtension, A686MarcaGtiaExtExtension, n872MarcaGtiaExt2Extension, A872MarcaGtiaExt2Extension, n987MarcaGtiaExt4Extension, A987MarcaGtiaExt4Extension, n991MarcaGtiaExt5Extension, A991MarcaGtiaExt5Extension, n995MarcaGtiaExt6Extension, A995MarcaGtiaExt6Extension, n983MarcaGtiaExt7Extension, A983MarcaGtiaExt7Extension, n675MarcaGtiaArchivo, A675MarcaGtiaArchivo, n684MarcaGtiaExtArchivo, A684MarcaGtiaExtArchivo, n871MarcaGtiaExt2Archivo, A871MarcaGtiaExt2Archivo, n988MarcaGtiaExt4Archivo, A988MarcaGtiaExt4Archivo, n992MarcaGtiaExt5Archivo, A992MarcaGtiaExt5Archivo, n996MarcaGtiaExt6Archivo, A996MarcaGtiaExt6Archivo, n984MarcaGtiaExt7Archivo, A984MarcaGtiaExt7Archivo, A5tbCountry, A21MarcaCodigo});
				// Statement 1 is closed immediately after its single write.
				pr_default.close(1);
				// Marks MarcasPais as updated in the provider's smart cache after the write.
				pr_default.SmartCacheProvider.SetUpdated("MarcasPais") ;
				// Leaves the loop after the first row, so statement 0 is never advanced to a
				// second fetch.
				break;
			}
			// Reached whether or not a row was found, so cursor 0 is always closed before cleanup.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Called at the end of ExecutePrivate, so execute copies its fields back to the caller
		/// only after this has run.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			// Closes connections only for an instance built with its own context, because a nested
			// instance shares the caller's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Runs on every execute call. It recreates the buffers and the provider and resets the row
		/// fields to empty strings, so no values from an earlier call carry over.
		/// </summary>
		public override void initialize( )
		{
			// Each buffer has exactly one element, since the provider writes the current row at
			// index 0 and ExecutePrivate reads only that index.
			P001L2_A5tbCountry = new string[] {""} ;
			P001L2_A21MarcaCodigo = new string[] {""} ;
			P001L2_A675MarcaGtiaArchivo = new string[] {""} ;
			P001L2_n675MarcaGtiaArchivo = new bool[] {false} ;
			P001L2_A684MarcaGtiaExtArchivo = new string[] {""} ;
			P001L2_n684MarcaGtiaExtArchivo = new bool[] {false} ;
			P001L2_A871MarcaGtiaExt2Archivo = new string[] {""} ;
			P001L2_n871MarcaGtiaExt2Archivo = new bool[] {false} ;
			P001L2_A988MarcaGtiaExt4Archivo = new string[] {""} ;
			P001L2_n988MarcaGtiaExt4Archivo = new bool[] {false} ;
			P001L2_A992MarcaGtiaExt5Archivo = new string[] {""} ;
			P001L2_n992MarcaGtiaExt5Archivo = new bool[] {false} ;
			P001L2_A996MarcaGtiaExt6Archivo = new string[] {""} ;
			P001L2_n996MarcaGtiaExt6Archivo = new bool[] {false} ;
			P001L2_A984MarcaGtiaExt7Archivo = new string[] {""} ;
			P001L2_n984MarcaGtiaExt7Archivo = new bool[] {false} ;
			P001L2_A677MarcaGtiaExtension = new string[] {""} ;
			P001L2_n677MarcaGtiaExtension = new bool[] {false} ;
			P001L2_A686MarcaGtiaExtExtension = new string[] {""} ;
			P001L2_n686MarcaGtiaExtExtension = new bool[] {false} ;
			P001L2_A872MarcaGtiaExt2Extension = new string[] {""} ;
			P001L2_n872MarcaGtiaExt2Extension = new bool[] {false} ;
			P001L2_A987MarcaGtiaExt4Extension = new string[] {""} ;
			P001L2_n987MarcaGtiaExt4Extension = new bool[] {false} ;
			P001L2_A991MarcaGtiaExt5Extension = new string[] {""} ;
			P001L2_n991MarcaGtiaExt5Extension = new bool[] {false} ;
			P001L2_A995MarcaGtiaExt6Extension = new string[] {""} ;
			P001L2_n995MarcaGtiaExt6Extension = new bool[] {false} ;
			P001L2_A983MarcaGtiaExt7Extension = new string[] {""} ;
			P001L2_n983MarcaGtiaExt7Extension = new bool[] {false} ;
			P001L2_A676MarcaGtiaBlob = new string[] {""} ;
			P001L2_n676MarcaGtiaBlob = new bool[] {false} ;
			P001L2_A685MarcaGtiaExtBlob = new string[] {""} ;
			P001L2_n685MarcaGtiaExtBlob = new bool[] {false} ;
			P001L2_A875MarcaGtiaExt2Blob = new string[] {""} ;
			P001L2_n875MarcaGtiaExt2Blob = new bool[] {false} ;
			P001L2_A986MarcaGtiaExt4Blob = new string[] {""} ;
			P001L2_n986MarcaGtiaExt4Blob = new bool[] {false} ;
			P001L2_A990MarcaGtiaExt5Blob = new string[] {""} ;
			P001L2_n990MarcaGtiaExt5Blob = new bool[] {false} ;
			P001L2_A994MarcaGtiaExt6Blob = new string[] {""} ;
			P001L2_n994MarcaGtiaExt6Blob = new bool[] {false} ;
			P001L2_A982MarcaGtiaExt7Blob = new string[] {""} ;
			P001L2_n982MarcaGtiaExt7Blob = new bool[] {false} ;
			// Row fields start as empty strings before the cursor fills them.
			A675MarcaGtiaArchivo = "";
			A684MarcaGtiaExtArchivo = "";
			A871MarcaGtiaExt2Archivo = "";
			A988MarcaGtiaExt4Archivo = "";
			A992MarcaGtiaExt5Archivo = "";
			A996MarcaGtiaExt6Archivo = "";
			A984MarcaGtiaExt7Archivo = "";
			A677MarcaGtiaExtension = "";
			A686MarcaGtiaExtExtension = "";
			A872MarcaGtiaExt2Extension = "";
			A987MarcaGtiaExt4Extension = "";
			A991MarcaGtiaExt5Extension = "";
			A995MarcaGtiaExt6Extension = "";
			A983MarcaGtiaExt7Extension = "";
			A676MarcaGtiaBlob = "";
			A685MarcaGtiaExtBlob = "";
			A875MarcaGtiaExt2Blob = "";
			A986MarcaGtiaExt4Blob = "";
			A990MarcaGtiaExt5Blob = "";
			A994MarcaGtiaExt6Blob = "";
			A982MarcaGtiaExt7Blob = "";
			// The audit temporaries are reset as well, because every branch assigns all eight
			// before the call.
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			// The provider gets pgtia__default for the statement definitions and one buffer list
			// per statement. The first list, for statement 0, follows its column order: country,
			// brand code, then names, extensions and blobs, each value followed by its flag. The
			// second list is empty because statement 1 returns no columns. Binding is by position,
			// so reordering either list breaks the mapping.
			pr_default = new DataStoreProvider(context, new pgtia__default(),
			    new Object[][] {
			        new Object[] {
			        P001L2_A5tbCountry, P001L2_A21MarcaCodigo, P001L2_A675MarcaGtiaArchivo, P001L2_n675MarcaGtiaArchivo, P001L2_A684MarcaGtiaExtArchivo, P001L2_n684MarcaGtiaExtArchivo, P001L2_A871MarcaGtiaExt2Archivo, P001L2_n871MarcaGtiaExt2Archivo, P001L2_A988MarcaGtiaExt4Archivo, P001L2_n988MarcaGtiaExt4Archivo, 
			        P001L2_A992MarcaGtiaExt5Archivo, P001L2_n992MarcaGtiaExt5Archivo, P001L2_A996MarcaGtiaExt6Archivo, P001L2_n996MarcaGtiaExt6Archivo, P001L2_A984MarcaGtiaExt7Archivo, P001L2_n984MarcaGtiaExt7Archivo, P001L2_A677MarcaGtiaExtension, P001L2_n677MarcaGtiaExtension, P001L2_A686MarcaGtiaExtExtension, P001L2_n686MarcaGtiaExtExtension, 
			        P001L2_A872MarcaGtiaExt2Extension, P001L2_n872MarcaGtiaExt2Extension, P001L2_A987MarcaGtiaExt4Extension, P001L2_n987MarcaGtiaExt4Extension, P001L2_A991MarcaGtiaExt5Extension, P001L2_n991MarcaGtiaExt5Extension, P001L2_A995MarcaGtiaExt6Extension, P001L2_n995MarcaGtiaExt6Extension, P001L2_A983MarcaGtiaExt7Extension, P001L2_n983MarcaGtiaExt7Extension, 
			        P001L2_A676MarcaGtiaBlob, P001L2_n676MarcaGtiaBlob, P001L2_A685MarcaGtiaExtBlob, P001L2_n685MarcaGtiaExtBlob, P001L2_A875MarcaGtiaExt2Blob, P001L2_n875MarcaGtiaExt2Blob, P001L2_A986MarcaGtiaExt4Blob, P001L2_n986MarcaGtiaExt4Blob, P001L2_A990MarcaGtiaExt5Blob, P001L2_n990MarcaGtiaExt5Blob, 
			        P001L2_A994MarcaGtiaExt6Blob, P001L2_n994MarcaGtiaExt6Blob, P001L2_A982MarcaGtiaExt7Blob, P001L2_n982MarcaGtiaExt7Blob
			        }
			        , new Object[] {
			        }
			    }
			);
		}

		/// <summary>
		/// Slot selector from the caller: 1 to 7 picks the column set to audit and clear; any other
		/// value clears nothing.
		/// </summary>
		private short AV8valor ;
		/// <summary>
		/// The country and brand code below are the key: they are the parameters of statement 0 and
		/// the last two values of statement 1.
		/// </summary>
		private string A5tbCountry ;
		private string A21MarcaCodigo ;
		/// <summary>
		/// User code from the caller. It is trimmed before going to pauditoria and is returned by
		/// executeUdp.
		/// </summary>
		private string AV9usrCod ;
		/// <summary>
		/// File-name columns for the seven slots. After the update each holds the name derived from
		/// that slot's blob.
		/// </summary>
		private string A675MarcaGtiaArchivo ;
		private string A684MarcaGtiaExtArchivo ;
		private string A871MarcaGtiaExt2Archivo ;
		private string A988MarcaGtiaExt4Archivo ;
		private string A992MarcaGtiaExt5Archivo ;
		private string A996MarcaGtiaExt6Archivo ;
		private string A984MarcaGtiaExt7Archivo ;
		/// <summary>
		/// Extension columns for the seven slots, derived from the blobs just before the update.
		/// </summary>
		private string A677MarcaGtiaExtension ;
		private string A686MarcaGtiaExtExtension ;
		private string A872MarcaGtiaExt2Extension ;
		private string A987MarcaGtiaExt4Extension ;
		private string A991MarcaGtiaExt5Extension ;
		private string A995MarcaGtiaExt6Extension ;
		private string A983MarcaGtiaExt7Extension ;
		/// <summary>
		/// Ref temporaries for the pauditoria call, shared by all seven branches.
		/// </summary>
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		/// <summary>
		/// Null flags paired with the fields of the same number. Each is passed just before its
		/// value in statement 1, and ExecutePrivate sets every one to false before the write.
		/// </summary>
		private bool n675MarcaGtiaArchivo ;
		private bool n684MarcaGtiaExtArchivo ;
		private bool n871MarcaGtiaExt2Archivo ;
		private bool n988MarcaGtiaExt4Archivo ;
		private bool n992MarcaGtiaExt5Archivo ;
		private bool n996MarcaGtiaExt6Archivo ;
		private bool n984MarcaGtiaExt7Archivo ;
		private bool n677MarcaGtiaExtension ;
		private bool n686MarcaGtiaExtExtension ;
		private bool n872MarcaGtiaExt2Extension ;
		private bool n987MarcaGtiaExt4Extension ;
		private bool n991MarcaGtiaExt5Extension ;
		private bool n995MarcaGtiaExt6Extension ;
		private bool n983MarcaGtiaExt7Extension ;
		private bool n676MarcaGtiaBlob ;
		private bool n685MarcaGtiaExtBlob ;
		private bool n875MarcaGtiaExt2Blob ;
		private bool n986MarcaGtiaExt4Blob ;
		private bool n990MarcaGtiaExt5Blob ;
		private bool n994MarcaGtiaExt6Blob ;
		private bool n982MarcaGtiaExt7Blob ;
		/// <summary>
		/// Blob columns held as strings. The FileUtil calls derive each slot's name and type from
		/// these, and the chosen slot is emptied here.
		/// </summary>
		private string A676MarcaGtiaBlob ;
		private string A685MarcaGtiaExtBlob ;
		private string A875MarcaGtiaExt2Blob ;
		private string A986MarcaGtiaExt4Blob ;
		private string A990MarcaGtiaExt5Blob ;
		private string A994MarcaGtiaExt6Blob ;
		private string A982MarcaGtiaExt7Blob ;
		/// <summary>
		/// Data stores looked up by name in both constructors from the current context.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_MarcaCodigo ;
		private short aP2_valor ;
		private string aP3_usrCod ;
		/// <summary>
		/// Provider created in initialize. It runs statement 0 (read) and statement 1 (update)
		/// against the buffers it was given.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers filled by statement 0, one element each, bound in the order listed in
		/// initialize.
		/// </summary>
		private string[] P001L2_A5tbCountry ;
		private string[] P001L2_A21MarcaCodigo ;
		private string[] P001L2_A675MarcaGtiaArchivo ;
		private bool[] P001L2_n675MarcaGtiaArchivo ;
		private string[] P001L2_A684MarcaGtiaExtArchivo ;
		private bool[] P001L2_n684MarcaGtiaExtArchivo ;
		private string[] P001L2_A871MarcaGtiaExt2Archivo ;
		private bool[] P001L2_n871MarcaGtiaExt2Archivo ;
		private string[] P001L2_A988MarcaGtiaExt4Archivo ;
		private bool[] P001L2_n988MarcaGtiaExt4Archivo ;
		private string[] P001L2_A992MarcaGtiaExt5Archivo ;
		private bool[] P001L2_n992MarcaGtiaExt5Archivo ;
		private string[] P001L2_A996MarcaGtiaExt6Archivo ;
		private bool[] P001L2_n996MarcaGtiaExt6Archivo ;
		private string[] P001L2_A984MarcaGtiaExt7Archivo ;
		private bool[] P001L2_n984MarcaGtiaExt7Archivo ;
		private string[] P001L2_A677MarcaGtiaExtension ;
		private bool[] P001L2_n677MarcaGtiaExtension ;
		private string[] P001L2_A686MarcaGtiaExtExtension ;
		private bool[] P001L2_n686MarcaGtiaExtExtension ;
		private string[] P001L2_A872MarcaGtiaExt2Extension ;
		private bool[] P001L2_n872MarcaGtiaExt2Extension ;
		private string[] P001L2_A987MarcaGtiaExt4Extension ;
		private bool[] P001L2_n987MarcaGtiaExt4Extension ;
		private string[] P001L2_A991MarcaGtiaExt5Extension ;
		private bool[] P001L2_n991MarcaGtiaExt5Extension ;
		private string[] P001L2_A995MarcaGtiaExt6Extension ;
		private bool[] P001L2_n995MarcaGtiaExt6Extension ;
		private string[] P001L2_A983MarcaGtiaExt7Extension ;
		private bool[] P001L2_n983MarcaGtiaExt7Extension ;
		private string[] P001L2_A676MarcaGtiaBlob ;
		private bool[] P001L2_n676MarcaGtiaBlob ;
		private string[] P001L2_A685MarcaGtiaExtBlob ;
		private bool[] P001L2_n685MarcaGtiaExtBlob ;
		private string[] P001L2_A875MarcaGtiaExt2Blob ;
		private bool[] P001L2_n875MarcaGtiaExt2Blob ;
		private string[] P001L2_A986MarcaGtiaExt4Blob ;
		private bool[] P001L2_n986MarcaGtiaExt4Blob ;
		private string[] P001L2_A990MarcaGtiaExt5Blob ;
		private bool[] P001L2_n990MarcaGtiaExt5Blob ;
		private string[] P001L2_A994MarcaGtiaExt6Blob ;
		private bool[] P001L2_n994MarcaGtiaExt6Blob ;
		private string[] P001L2_A982MarcaGtiaExt7Blob ;
		private bool[] P001L2_n982MarcaGtiaExt7Blob ;
	}

}
