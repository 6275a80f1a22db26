/*
 * Exports mobile user records as an HTML table saved with an .xls extension, which a spreadsheet
 * program can open, and returns the file's relative path. The caller passes a country plus
 * optional filters. ExecutePrivate writes the header row, runs one dynamic query through
 * pr_default, writes one table row per result and closes the file. The helper class
 * eexcelusuariomobile__default builds that query, adding a WHERE condition only for filters that
 * carry a value, and copies each fetched row into the single-slot arrays that initialize
 * registers, which ExecutePrivate then reads. initialize must run before ExecutePrivate because it
 * creates pr_default and those arrays.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the filter inputs (AV fields), the current row's column values (A fields) with their
   /// null flags (n fields), and the cursor buffers (P003A2 arrays) that connect this class to the
   /// helper below.
   /// </summary>
   public class eexcelusuariomobile : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets the theme. IsMain
      /// = true makes cleanup close the connections this context opened.
      /// </summary>
      public eexcelusuariomobile( )
      {
         context = new GxContext(  ) ;
         DataStoreUtil.LoadDataStores( context);
         // Looks up three named data stores. In this file only pr_default issues queries.
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and sets IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public eexcelusuariomobile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields, runs initialize and then ExecutePrivate, and copies the
      /// fields back. ExecutePrivate never assigns the seven ref inputs, so they return as passed,
      /// and only aP7_cFilePdf carries a new value: the path of the written file.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_fUsrCod ,
                           ref string aP2_fUsrName ,
                           ref string aP3_usrperfil ,
                           ref short aP4_usrest ,
                           ref int aP5_CodigoAgente ,
                           ref string aP6_usrCod ,
                           out string aP7_cFilePdf )
      {
         this.AV22tbCountry = aP0_tbCountry;
         this.AV39fUsrCod = aP1_fUsrCod;
         this.AV40fUsrName = aP2_fUsrName;
         this.AV24usrperfil = aP3_usrperfil;
         this.AV38usrest = aP4_usrest;
         this.AV35CodigoAgente = aP5_CodigoAgente;
         this.AV23usrCod = aP6_usrCod;
         this.AV17cFilePdf = "" ;
         initialize();
         ExecutePrivate();
         aP0_tbCountry=this.AV22tbCountry;
         aP1_fUsrCod=this.AV39fUsrCod;
         aP2_fUsrName=this.AV40fUsrName;
         aP3_usrperfil=this.AV24usrperfil;
         aP4_usrest=this.AV38usrest;
         aP5_CodigoAgente=this.AV35CodigoAgente;
         aP6_usrCod=this.AV23usrCod;
         aP7_cFilePdf=this.AV17cFilePdf;
      }

      /// <summary>
      /// Same run as execute, for callers that want the file path as a return value. It passes the
      /// aP7_cFilePdf field as the out argument and returns AV17cFilePdf, which execute has just
      /// filled.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_fUsrCod ,
                                ref string aP2_fUsrName ,
                                ref string aP3_usrperfil ,
                                ref short aP4_usrest ,
                                ref int aP5_CodigoAgente ,
                                ref string aP6_usrCod )
      {
         execute(ref aP0_tbCountry, ref aP1_fUsrCod, ref aP2_fUsrName, ref aP3_usrperfil, ref aP4_usrest, ref aP5_CodigoAgente, ref aP6_usrCod, out aP7_cFilePdf);
         return AV17cFilePdf ;
      }

      /// <summary>
      /// Loads the same fields as execute but hands the run to SubmitImpl from the base class
      /// instead of calling initialize and ExecutePrivate itself. The values copied back are
      /// whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_fUsrCod ,
                                 ref string aP2_fUsrName ,
                                 ref string aP3_usrperfil ,
                                 ref short aP4_usrest ,
                                 ref int aP5_CodigoAgente ,
                                 ref string aP6_usrCod ,
                                 out string aP7_cFilePdf )
      {
         this.AV22tbCountry = aP0_tbCountry;
         this.AV39fUsrCod = aP1_fUsrCod;
         this.AV40fUsrName = aP2_fUsrName;
         this.AV24usrperfil = aP3_usrperfil;
         this.AV38usrest = aP4_usrest;
         this.AV35CodigoAgente = aP5_CodigoAgente;
         this.AV23usrCod = aP6_usrCod;
         this.AV17cFilePdf = "" ;
         SubmitImpl();
         aP0_tbCountry=this.AV22tbCountry;
         aP1_fUsrCod=this.AV39fUsrCod;
         aP2_fUsrName=this.AV40fUsrName;
         aP3_usrperfil=this.AV24usrperfil;
         aP4_usrest=this.AV38usrest;
         aP5_CodigoAgente=this.AV35CodigoAgente;
         aP6_usrCod=this.AV23usrCod;
         aP7_cFilePdf=this.AV17cFilePdf;
      }

      /// <summary>
      /// Writes the whole file in one pass: open, HTML preamble and header row, one row per cursor
      /// record, closing tags, close, then cleanup. dfwptxt appends text to the current record and
      /// dfwnext ends it, so the header, each user row and the closing tags each finish a record.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The path depends only on the trimmed user code. For example, usrCod "  ana " gives
         // PublicTempStorage\UsuarioMobile_ana.xls, so calls with the same code use the same file
         // path.
         AV17cFilePdf = "PublicTempStorage\\UsuarioMobile_" + StringUtil.Trim( AV23usrCod) + ".xls";
         AV20j = context.FileIOInstance.dfwopen( AV17cFilePdf, "", "", 0, "utf-8");
         AV20j = context.FileIOInstance.dfwnext( );
         AV20j = context.FileIOInstance.dfwptxt( "<HTML>", 0);
         // The meta tag declares utf-8 to match the encoding passed to dfwopen, so accented names
         // and addresses read correctly when the file is opened.
         AV20j = context.FileIOInstance.dfwptxt( "<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</HEAD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<BODY>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TABLE border=1>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         // Header row of thirteen cells, in the same order as the data cells written for each row
         // in the loop below. Adding or moving a column means changing both places.
         AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Pais</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Codigo</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Rut</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>dv</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Correo</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Estado</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Perfil</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Fono</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Agente</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Local</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         // Hands the filter inputs and current-row fields to the helper's getDynamicStatement for
         // cursor 0. The array order must match the casts there, and only the five filter values
         // decide which optional WHERE conditions appear.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV39fUsrCod ,
                                              AV40fUsrName ,
                                              AV24usrperfil ,
                                              AV38usrest ,
                                              AV35CodigoAgente ,
                                              A37MUsrCod ,
                                              A88MUsrName ,
                                              A89MUsrPerfil ,
                                              A86MUsrEst ,
                                              A26CODIGOAGENTE ,
                                              AV22tbCountry ,
                                              A5tbCountry } ,
                                              new int[]{
                                              2, 3, 10, 10, 2, 10, 3, 10, 10
                                              }
         });
         // Right-trims, then pads with '%' to 30 characters, the declared size of @lV39fUsrCod.
         // For example, "ab" becomes "ab" plus 28 '%'. The SQL wraps it in '%' on both sides, so
         // the condition matches any code containing "ab", case-insensitively through UPPER.
         lV39fUsrCod = StringUtil.PadR( StringUtil.RTrim( AV39fUsrCod), 30, "%");
         // Same padding, to 80 characters (the declared size of @lV40fUsrName), for the
         // contains-match on the user name.
         lV40fUsrName = StringUtil.PadR( StringUtil.RTrim( AV40fUsrName), 80, "%");
         /* Using cursor P003A2 */
         pr_default.execute(0, new Object[] {AV22tbCountry, lV39fUsrCod, lV40fUsrName, AV24usrperfil, AV38usrest, AV35CodigoAgente});
         // Loops until the cursor status is 101, which this loop treats as no more rows. With no
         // matching user the header row is still written and the table has no data rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the one-slot buffers that getResults fills, value and
            // null flag per column. MUsrCod has no null flag because getResults reads none for
            // that column.
            A5tbCountry = P003A2_A5tbCountry[0];
            n5tbCountry = P003A2_n5tbCountry[0];
            A26CODIGOAGENTE = P003A2_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P003A2_n26CODIGOAGENTE[0];
            A86MUsrEst = P003A2_A86MUsrEst[0];
            n86MUsrEst = P003A2_n86MUsrEst[0];
            A89MUsrPerfil = P003A2_A89MUsrPerfil[0];
            n89MUsrPerfil = P003A2_n89MUsrPerfil[0];
            A88MUsrName = P003A2_A88MUsrName[0];
            n88MUsrName = P003A2_n88MUsrName[0];
            A37MUsrCod = P003A2_A37MUsrCod[0];
            A95MUsrRut = P003A2_A95MUsrRut[0];
            n95MUsrRut = P003A2_n95MUsrRut[0];
            A602MUsrDv = P003A2_A602MUsrDv[0];
            n602MUsrDv = P003A2_n602MUsrDv[0];
            A84MUsrEmail = P003A2_A84MUsrEmail[0];
            n84MUsrEmail = P003A2_n84MUsrEmail[0];
            A603MUsrFono = P003A2_A603MUsrFono[0];
            n603MUsrFono = P003A2_n603MUsrFono[0];
            A57RZAGENTE = P003A2_A57RZAGENTE[0];
            n57RZAGENTE = P003A2_n57RZAGENTE[0];
            A27AgenteLocalId = P003A2_A27AgenteLocalId[0];
            n27AgenteLocalId = P003A2_n27AgenteLocalId[0];
            A436AgenteDirDest = P003A2_A436AgenteDirDest[0];
            n436AgenteDirDest = P003A2_n436AgenteDirDest[0];
            A57RZAGENTE = P003A2_A57RZAGENTE[0];
            n57RZAGENTE = P003A2_n57RZAGENTE[0];
            A436AgenteDirDest = P003A2_A436AgenteDirDest[0];
            n436AgenteDirDest = P003A2_n436AgenteDirDest[0];
            // Each cell is written as trimmed text, with three exceptions: Rut and agent code go
            // out as numbers through dfwpnum, and the local id is written untrimmed.
            AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A5tbCountry), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A37MUsrCod), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpnum( (decimal)(A95MUsrRut), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A602MUsrDv), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A88MUsrName), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A84MUsrEmail), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            // Estado prints Activo only for status 0; any other stored status prints Bloqueado.
            if ( A86MUsrEst == 0 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
               AV20j = context.FileIOInstance.dfwptxt( "Activo", 0);
               AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            }
            else
            {
               AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
               AV20j = context.FileIOInstance.dfwptxt( "Bloqueado", 0);
               AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            }
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A89MUsrPerfil), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A603MUsrFono), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpnum( (decimal)(A26CODIGOAGENTE), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A57RZAGENTE), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( A27AgenteLocalId, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A436AgenteDirDest), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
            AV20j = context.FileIOInstance.dfwnext( );
            // Fetches the next row into the same buffers; the copy at the top of the loop then
            // overwrites the A fields with it.
            pr_default.readNext(0);
         }
         // Closes the cursor once all rows are written; the closing tags come after the last data
         // row.
         pr_default.close(0);
         AV20j = context.FileIOInstance.dfwptxt( "</TABLE>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</BODY>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</HTML>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         // Closes the file. AV17cFilePdf still holds the path that execute returns to the caller.
         AV20j = context.FileIOInstance.dfwclose( );
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes connections only when this instance created its own context,
      /// then calls ExitApp from the base class.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the string fields to empty, allocates one-slot arrays, then builds pr_default
      /// around the helper. The order of arrays in the Object[] is the buf index order that
      /// getResults writes to (buf[0] country value, buf[1] its null flag, and so on), so both
      /// lists must change together.
      /// </summary>
      public override void initialize( )
      {
         AV17cFilePdf = "" ;
         lV39fUsrCod = "" ;
         lV40fUsrName = "" ;
         A37MUsrCod = "" ;
         A88MUsrName = "" ;
         A89MUsrPerfil = "" ;
         A5tbCountry = "" ;
         P003A2_A5tbCountry = new string[] {""} ;
         P003A2_n5tbCountry = new bool[] {false} ;
         P003A2_A26CODIGOAGENTE = new int[1] ;
         P003A2_n26CODIGOAGENTE = new bool[] {false} ;
         P003A2_A86MUsrEst = new short[1] ;
         P003A2_n86MUsrEst = new bool[] {false} ;
         P003A2_A89MUsrPerfil = new string[] {""} ;
         P003A2_n89MUsrPerfil = new bool[] {false} ;
         P003A2_A88MUsrName = new string[] {""} ;
         P003A2_n88MUsrName = new bool[] {false} ;
         P003A2_A37MUsrCod = new string[] {""} ;
         P003A2_A95MUsrRut = new int[1] ;
         P003A2_n95MUsrRut = new bool[] {false} ;
         P003A2_A602MUsrDv = new string[] {""} ;
         P003A2_n602MUsrDv = new bool[] {false} ;
         P003A2_A84MUsrEmail = new string[] {""} ;
         P003A2_n84MUsrEmail = new bool[] {false} ;
         P003A2_A603MUsrFono = new string[] {""} ;
         P003A2_n603MUsrFono = new bool[] {false} ;
         P003A2_A57RZAGENTE = new string[] {""} ;
         P003A2_n57RZAGENTE = new bool[] {false} ;
         P003A2_A27AgenteLocalId = new string[] {""} ;
         P003A2_n27AgenteLocalId = new bool[] {false} ;
         P003A2_A436AgenteDirDest = new string[] {""} ;
         P003A2_n436AgenteDirDest = new bool[] {false} ;
         A602MUsrDv = "" ;
         A84MUsrEmail = "" ;
         A603MUsrFono = "" ;
         A57RZAGENTE = "" ;
         A27AgenteLocalId = "" ;
         A436AgenteDirDest = "" ;
         pr_default = new DataStoreProvider(context, new eexcelusuariomobile__default(),
            new Object[][] {
                new Object[] {
               P003A2_A5tbCountry, P003A2_n5tbCountry, P003A2_A26CODIGOAGENTE, P003A2_n26CODIGOAGENTE, P003A2_A86MUsrEst, P003A2_n86MUsrEst, P003A2_A89MUsrPerfil, P003A2_n89MUsrPerfil, P003A2_A88MUsrName, P003A2_n88MUsrName,
               P003A2_A37MUsrCod, P003A2_A95MUsrRut, P003A2_n95MUsrRut, P003A2_A602MUsrDv, P003A2_n602MUsrDv, P003A2_A84MUsrEmail, P003A2_n84MUsrEmail, P003A2_A603MUsrFono, P003A2_n603MUsrFono, P003A2_A57RZAGENTE,
               P003A2_n57RZAGENTE, P003A2_A27AgenteLocalId, P003A2_n27AgenteLocalId, P003A2_A436AgenteDirDest, P003A2_n436AgenteDirDest
               }
            }
         );
      }

      /// <summary>
      /// Status filter. 9 means no status condition in the query.
      /// </summary>
      private short AV38usrest ;
      private short AV20j ;
      private short A86MUsrEst ;
      /// <summary>
      /// Agent filter. 0 means no agent condition.
      /// </summary>
      private int AV35CodigoAgente ;
      private int A26CODIGOAGENTE ;
      private int A95MUsrRut ;
      /// <summary>
      /// Country value. The query always filters on it.
      /// </summary>
      private string AV22tbCountry ;
      private string AV39fUsrCod ;
      private string AV40fUsrName ;
      private string AV24usrperfil ;
      private string AV23usrCod ;
      private string AV17cFilePdf ;
      /// <summary>
      /// Padded LIKE values built from the code and name filters just before the query runs.
      /// </summary>
      private string lV39fUsrCod ;
      private string lV40fUsrName ;
      private string A37MUsrCod ;
      private string A88MUsrName ;
      private string A89MUsrPerfil ;
      private string A5tbCountry ;
      private string A602MUsrDv ;
      private string A84MUsrEmail ;
      private string A603MUsrFono ;
      private string A57RZAGENTE ;
      private string A27AgenteLocalId ;
      private string A436AgenteDirDest ;
      /// <summary>
      /// Null flags read with each column. ExecutePrivate copies them but writes the cell values
      /// without checking them.
      /// </summary>
      private bool n5tbCountry ;
      private bool n26CODIGOAGENTE ;
      private bool n86MUsrEst ;
      private bool n89MUsrPerfil ;
      private bool n88MUsrName ;
      private bool n95MUsrRut ;
      private bool n602MUsrDv ;
      private bool n84MUsrEmail ;
      private bool n603MUsrFono ;
      private bool n57RZAGENTE ;
      private bool n27AgenteLocalId ;
      private bool n436AgenteDirDest ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_fUsrCod ;
      private string aP2_fUsrName ;
      private string aP3_usrperfil ;
      private short aP4_usrest ;
      private int aP5_CodigoAgente ;
      private string aP6_usrCod ;
      /// <summary>
      /// Runs cursor 0 through the helper; created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot arrays shared with pr_default: getResults writes the current row into slot 0.
      /// </summary>
      private string[] P003A2_A5tbCountry ;
      private bool[] P003A2_n5tbCountry ;
      private int[] P003A2_A26CODIGOAGENTE ;
      private bool[] P003A2_n26CODIGOAGENTE ;
      private short[] P003A2_A86MUsrEst ;
      private bool[] P003A2_n86MUsrEst ;
      private string[] P003A2_A89MUsrPerfil ;
      private bool[] P003A2_n89MUsrPerfil ;
      private string[] P003A2_A88MUsrName ;
      private bool[] P003A2_n88MUsrName ;
      private string[] P003A2_A37MUsrCod ;
      private int[] P003A2_A95MUsrRut ;
      private bool[] P003A2_n95MUsrRut ;
      private string[] P003A2_A602MUsrDv ;
      private bool[] P003A2_n602MUsrDv ;
      private string[] P003A2_A84MUsrEmail ;
      private bool[] P003A2_n84MUsrEmail ;
      private string[] P003A2_A603MUsrFono ;
      private bool[] P003A2_n603MUsrFono ;
      private string[] P003A2_A57RZAGENTE ;
      private bool[] P003A2_n57RZAGENTE ;
      private string[] P003A2_A27AgenteLocalId ;
      private bool[] P003A2_n27AgenteLocalId ;
      private string[] P003A2_A436AgenteDirDest ;
      private bool[] P003A2_n436AgenteDirDest ;
      private string aP7_cFilePdf ;
   }

   /// <summary>
   /// Describes cursor 0 to the data layer: its parameters, how its SQL text is built on each call,
   /// and how each column of a result row lands in the buffers.
   /// </summary>
   public class eexcelusuariomobile__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions on first use and returns a single ForEachCursor for the one
      /// query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the SELECT text and a six-slot flag array for the parameters. A filter that is
      /// empty after a right trim, a status of 9 or an agent of 0 adds no condition and sets the
      /// flag at that parameter's position in prmP003A2. For example, a country and name "ana"
      /// alone give flags of 1 at slots 1, 3, 4 and 5, and a WHERE with only the country and name
      /// conditions.
      /// </summary>
      protected Object[] conditional_P003A2( IGxContext context ,
                                             string AV39fUsrCod ,
                                             string AV40fUsrName ,
                                             string AV24usrperfil ,
                                             short AV38usrest ,
                                             int AV35CodigoAgente ,
                                             string A37MUsrCod ,
                                             string A88MUsrName ,
                                             string A89MUsrPerfil ,
                                             short A86MUsrEst ,
                                             int A26CODIGOAGENTE ,
                                             string AV22tbCountry ,
                                             string A5tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[6];
         Object[] GXv_Object2 = new Object[2] ;
         // Left joins keep users with no matching agent or local row; the agent name and
         // destination address then come back null. NOLOCK reads without taking shared locks, so
         // rows being changed by other transactions can be read.
         scmdbuf = "SELECT T1.[tbCountry], T1.[CODIGOAGENTE], T1.[MUsrEst], T1.[MUsrPerfil], T1.[MUsrName], T1.[MUsrCod], T1.[MUsrRut], T1.[MUsrDv], T1.[MUsrEmail], T1.[MUsrFono], T2.[RZAGENTE], T1.[AgenteLocalId], T3.[AgenteDirDest] FROM (([MobileUsuario] T1 WITH (NOLOCK) LEFT JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) LEFT JOIN [AGENTELocales] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[CODIGOAGENTE] = T1.[CODIGOAGENTE] AND T3.[AgenteLocalId] = T1.[AgenteLocalId])";
         // The country condition is always added, so each export covers a single country.
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV22tbCountry)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39fUsrCod)) )
         {
            AddWhere(sWhereString, "(UPPER(T1.[MUsrCod]) like '%' + UPPER(@lV39fUsrCod) + '%')");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40fUsrName)) )
         {
            AddWhere(sWhereString, "(UPPER(T1.[MUsrName]) like '%' + UPPER(@lV40fUsrName) + '%')");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24usrperfil)) )
         {
            AddWhere(sWhereString, "(T1.[MUsrPerfil] = @AV24usrperfil)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // 9 is the status value that turns this filter off; 0 and any other value filter on
         // equality.
         if ( ! (9==AV38usrest) )
         {
            AddWhere(sWhereString, "(T1.[MUsrEst] = @AV38usrest)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV35CodigoAgente) )
         {
            AddWhere(sWhereString, "(T1.[CODIGOAGENTE] = @AV35CodigoAgente)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The accumulated conditions go after the FROM and JOIN text and before ORDER BY.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf += " ORDER BY T1.[tbCountry]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Routes cursor 0 to conditional_P003A2, casting dynConstraints in the order ExecutePrivate
      /// passed them to dynParam. A reorder on either side breaks the casts at run time. Other
      /// cursor numbers fall back to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P003A2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Adds nothing to the base parameter binding. Values arrive in the order passed to
      /// pr_default.execute, which matches prmP003A2.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      /// <summary>
      /// def is static, so the definitions are built once and shared by every instance. The
      /// CursorDef is given the literal "scmdbuf", while the SQL itself comes from
      /// getDynamicStatement for this cursor.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003A2;
            // Sizes match the padding in ExecutePrivate (30 and 80) and the fetched widths of
            // country and profile (3).
            prmP003A2 = new Object[] {
            new ParDef("@AV22tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@lV39fUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@lV40fUsrName",GXType.NVarChar,80,0) ,
            new ParDef("@AV24usrperfil",GXType.NVarChar,3,0) ,
            new ParDef("@AV38usrest",GXType.Int16,1,0) ,
            new ParDef("@AV35CodigoAgente",GXType.Int32,6,0)
            };
            def = new CursorDef[] {
                new CursorDef("P003A2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      private static CursorDef[] def;

      /// <summary>
      /// Reads result column n (1-based, in SELECT order) into buf. Each nullable column fills a
      /// value slot, then a wasNull slot. MUsrCod at column 6 fills only buf[10], which shifts the
      /// later mapping: column 7 lands in buf[11] and its flag in buf[12].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 3);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((int[]) buf[2])[0] = rslt.getInt(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((short[]) buf[4])[0] = rslt.getShort(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((string[]) buf[6])[0] = rslt.getString(4, 3);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((string[]) buf[8])[0] = rslt.getString(5, 80);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((string[]) buf[10])[0] = rslt.getString(6, 30);
                     ((int[]) buf[11])[0] = rslt.getInt(7);
                     ((bool[]) buf[12])[0] = rslt.wasNull(7);
                     ((string[]) buf[13])[0] = rslt.getString(8, 1);
                     ((bool[]) buf[14])[0] = rslt.wasNull(8);
                     ((string[]) buf[15])[0] = rslt.getString(9, 100);
                     ((bool[]) buf[16])[0] = rslt.wasNull(9);
                     ((string[]) buf[17])[0] = rslt.getString(10, 20);
                     ((bool[]) buf[18])[0] = rslt.wasNull(10);
                     ((string[]) buf[19])[0] = rslt.getString(11, 80);
                     ((bool[]) buf[20])[0] = rslt.wasNull(11);
                     ((string[]) buf[21])[0] = rslt.getString(12, 5);
                     ((bool[]) buf[22])[0] = rslt.wasNull(12);
                     ((string[]) buf[23])[0] = rslt.getString(13, 80);
                     ((bool[]) buf[24])[0] = rslt.wasNull(13);
                     return;
         }
      }

   }

}
