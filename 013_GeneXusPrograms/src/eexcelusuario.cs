/*
 * Writes the users of one country that pass the list filters into an HTML table file and gives
 * back the path of that file. execute copies its ref arguments into fields and calls initialize,
 * which binds the result buffers to cursor 0 of eexcelusuario__default. ExecutePrivate then opens
 * the file, writes the header row, runs the query and writes one table row per user, and finally
 * closes the file and calls cleanup. The helper class builds the SQL text on each call and leaves
 * out every filter that is empty, or, for the state filter, equal to 9. Its getResults copies each
 * fetched row into the buffers that the loop reads.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Exports the user list, with the filters of the list page, as an HTML table that a spreadsheet
   /// opens (PublicTempStorage\Usuario_[user].xls). It returns the file's path relative to the site,
   /// which the page opens.
   /// </summary>
   public class eexcelusuario : GXProcedure
   {
      /// <summary>
      /// IsMain is false, so cleanup leaves the connections of the shared context open for the
      /// caller.
      /// </summary>
      public eexcelusuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP4_usrest set to 9 means all states. Blank code, name or profile arguments mean no filter
      /// on that column. The first six arguments are passed back unchanged, and aP6_cFilePdf
      /// receives the file path.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_fUsrCod ,
                           ref string aP2_fUsrName ,
                           ref string aP3_usrperfil ,
                           ref short aP4_usrest ,
                           ref string aP5_usrCod ,
                           out string aP6_cFilePdf )
      {
         this.AV22tbCountry = aP0_tbCountry;
         this.AV39fUsrCod = aP1_fUsrCod;
         this.AV40fUsrName = aP2_fUsrName;
         this.AV24usrperfil = aP3_usrperfil;
         this.AV38usrest = aP4_usrest;
         this.AV23usrCod = aP5_usrCod;
         this.AV17cFilePdf = "" ;
         // initialize has to run before ExecutePrivate, because it creates the result buffers and
         // pr_default that the query uses.
         initialize();
         ExecutePrivate();
         aP0_tbCountry=this.AV22tbCountry;
         aP1_fUsrCod=this.AV39fUsrCod;
         aP2_fUsrName=this.AV40fUsrName;
         aP3_usrperfil=this.AV24usrperfil;
         aP4_usrest=this.AV38usrest;
         aP5_usrCod=this.AV23usrCod;
         aP6_cFilePdf=this.AV17cFilePdf;
      }

      protected override void ExecutePrivate( )
      {
         // The file name is built from the trimmed user code of the caller, for example " ab "
         // gives PublicTempStorage\Usuario_ab.xls, so each user has one export file.
         AV17cFilePdf = "PublicTempStorage\\Usuario_" + StringUtil.Trim( AV23usrCod) + ".xls";
         // AV20j only holds the return code of each file call. The text is UTF-8, which matches
         // the charset declared in the meta tag two lines below.
         AV20j = context.FileIOInstance.dfwopen( AV17cFilePdf, "", "", 0, "utf-8");
         AV20j = context.FileIOInstance.dfwptxt( "<HTML>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</HEAD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<BODY>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TABLE border=1>", 0);
         // dfwnext ends the current line of the file. Each table row is written with its cells and
         // then ended this way.
         AV20j = context.FileIOInstance.dfwnext( );
         AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Pais</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Codigo</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Correo</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Estado</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Perfil</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Fono</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         // The five values are handed to conditional_P003B2 through getDynamicStatement, in the
         // order that method casts them: code, name, profile, state, country.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV39fUsrCod ,
                                              AV40fUsrName ,
                                              AV24usrperfil ,
                                              AV38usrest ,
                                              AV22tbCountry } ,
                                              new int[]{
                                              2, 10
                                              }
         });
         // The code filter is right-padded with '%' to 30 characters, the width of its parameter.
         // For example "AB" becomes AB followed by 28 '%', so LIKE matches every code that starts
         // with AB. The name is padded to 80 in the same way.
         lV39fUsrCod = StringUtil.PadR( StringUtil.RTrim( AV39fUsrCod), 30, "%");
         lV40fUsrName = StringUtil.PadR( StringUtil.RTrim( AV40fUsrName), 80, "%");
         /* Using cursor P003B2 */
         pr_default.execute(0, new Object[] {AV22tbCountry, lV39fUsrCod, lV40fUsrName, AV24usrperfil, AV38usrest});
         // Status 101 means there are no more rows. Each pass reads the current row and then calls
         // readNext. An empty result writes only the header row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has already copied the current row into slot 0 of the P003B2_ arrays, so
            // these assignments only move that row into the working fields.
            A5tbCountry = P003B2_A5tbCountry[0];
            A36UsrCod = P003B2_A36UsrCod[0];
            A59UsrName = P003B2_A59UsrName[0];
            A61UsrEMail = P003B2_A61UsrEMail[0];
            A60UsrEst = P003B2_A60UsrEst[0];
            A62UsrPerfil = P003B2_A62UsrPerfil[0];
            A63UsrFono = P003B2_A63UsrFono[0];
            AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A5tbCountry), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A36UsrCod), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A59UsrName), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A61UsrEMail), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            // A state of 0 is written as "Activo", and any other value as "Bloqueado".
            AV20j = context.FileIOInstance.dfwptxt( (A60UsrEst == 0) ? "Activo" : "Bloqueado", 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A62UsrPerfil), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A63UsrFono), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
            AV20j = context.FileIOInstance.dfwnext( );
            pr_default.readNext(0);
         }
         // The cursor is closed before the closing tags are written and the file is closed.
         pr_default.close(0);
         AV20j = context.FileIOInstance.dfwptxt( "</TABLE>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</BODY>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</HTML>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         AV20j = context.FileIOInstance.dfwclose( );
         // cleanup ends the procedure through ExitApp, so nothing should be placed after this
         // call.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure runs as the main program. The
         // constructor sets IsMain to false.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // These resets run once per execute, before the query. The one-element arrays below are
         // the buffers that getResults writes into.
         AV17cFilePdf = "" ;
         lV39fUsrCod = "" ;
         lV40fUsrName = "" ;
         P003B2_A5tbCountry = new string[] {""} ;
         P003B2_A36UsrCod = new string[] {""} ;
         P003B2_A59UsrName = new string[] {""} ;
         P003B2_A61UsrEMail = new string[] {""} ;
         P003B2_A60UsrEst = new short[1] ;
         P003B2_A62UsrPerfil = new string[] {""} ;
         P003B2_A63UsrFono = new string[] {""} ;
         // The inner array lists the buffers of cursor 0 in the same order as buf[0] to buf[6] in
         // getResults. Reordering one list without the other would put values into the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new eexcelusuario__default(),
            new Object[][] {
                new Object[] {
               P003B2_A5tbCountry, P003B2_A36UsrCod, P003B2_A59UsrName, P003B2_A61UsrEMail, P003B2_A60UsrEst, P003B2_A62UsrPerfil, P003B2_A63UsrFono
               }
            }
         );
      }

      private short AV38usrest ;
      /// <summary>
      /// This field receives the return code of each file call.
      /// </summary>
      private short AV20j ;
      private short A60UsrEst ;
      private string AV22tbCountry ;
      private string AV39fUsrCod ;
      private string AV40fUsrName ;
      private string AV24usrperfil ;
      private string AV23usrCod ;
      private string AV17cFilePdf ;
      private string lV39fUsrCod ;
      private string lV40fUsrName ;
      private string A5tbCountry ;
      private string A36UsrCod ;
      private string A59UsrName ;
      private string A61UsrEMail ;
      private string A62UsrPerfil ;
      private string A63UsrFono ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P003B2_A5tbCountry ;
      private string[] P003B2_A36UsrCod ;
      private string[] P003B2_A59UsrName ;
      private string[] P003B2_A61UsrEMail ;
      private short[] P003B2_A60UsrEst ;
      private string[] P003B2_A62UsrPerfil ;
      private string[] P003B2_A63UsrFono ;
   }

   public class eexcelusuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the SQL for cursor P003B2 from the filter values. It returns the text together with
      /// a flag array in which a 1 at index i drops parameter i of prmP003B2. The country (index 0)
      /// is always filtered. For example, with an empty code, the name "JU", an empty profile and
      /// state 9, the WHERE clause keeps only the country and name conditions, and the flags are
      /// {0,1,0,1,1}.
      /// </summary>
      protected Object[] conditional_P003B2( IGxContext context ,
                                             string AV39fUsrCod ,
                                             string AV40fUsrName ,
                                             string AV24usrperfil ,
                                             short AV38usrest ,
                                             string AV22tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There are five flags, one per ParDef, all starting at 0, which means bound.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [tbCountry], [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrPerfil], [UsrFono] FROM [ERPUsuario] WITH (NOLOCK)";
         sWhereString.Append(" WHERE ([tbCountry] = @AV22tbCountry)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39fUsrCod)) )
         {
            sWhereString.Append(" and ([UsrCod] like @lV39fUsrCod)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40fUsrName)) )
         {
            sWhereString.Append(" and ([UsrName] like @lV40fUsrName)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24usrperfil)) )
         {
            sWhereString.Append(" and ([UsrPerfil] = @AV24usrperfil)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // 9 stands for all states, so only other values, such as 0 or 1, add an equality test on
         // UsrEst.
         if ( ! (9==AV38usrest) )
         {
            sWhereString.Append(" and ([UsrEst] = @AV38usrest)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The ORDER BY is appended after the WHERE clause, so rows come out grouped by country
         // and sorted by user code.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf += " ORDER BY [tbCountry], [UsrCod]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts expect the constraint order used by dynParam. A value of another
                     // type, such as an int in place of the short state, throws
                     // InvalidCastException.
                     return conditional_P003B2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] );
         }
         // Any cursor number other than 0 is passed to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The definition is static and built once. The SQL text of P003B2 is produced on each run by
      /// getDynamicStatement from the values given to dynParam.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003B2;
            // The order of the parameters matches the indexes of the flag array: country, code
            // pattern, name pattern, profile, state. The pattern widths of 30 and 80 match the
            // padding done in ExecutePrivate.
            prmP003B2 = new Object[] {
            new ParDef("@AV22tbCountry",GXType.NChar,3,0) ,
            new ParDef("@lV39fUsrCod",GXType.NChar,30,0) ,
            new ParDef("@lV40fUsrName",GXType.NChar,80,0) ,
            new ParDef("@AV24usrperfil",GXType.NChar,3,0) ,
            new ParDef("@AV38usrest",GXType.Int16,1,0)
            };
            def = new CursorDef[] {
                new CursorDef("P003B2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003B2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The columns are read by position into buf[0] to buf[6], in the order of the
               // SELECT. The state is read as a short, and the other columns as fixed-length
               // strings (the e-mail is 100 characters, the phone 20).
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 3);
                     ((string[]) buf[1])[0] = rslt.getString(2, 30);
                     ((string[]) buf[2])[0] = rslt.getString(3, 80);
                     ((string[]) buf[3])[0] = rslt.getString(4, 100);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((string[]) buf[5])[0] = rslt.getString(6, 3);
                     ((string[]) buf[6])[0] = rslt.getString(7, 20);
                     return;
         }
      }

   }

}
