using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Data provider of a country's parameters (tbCountry, parameter code). It gives the members its
   /// callers read; the compiled callers read none yet, so it gives an empty SDTParametros.
   /// </summary>
   public class dpparametros : GXProcedure
   {
      public dpparametros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_tbCountry ,
                           short aP1_ParCodigo ,
                           out SdtSDTParametros aP2_Gxm2rootcol )
      {
         this.AV5tbCountry = aP0_tbCountry;
         this.AV6ParCodigo = aP1_ParCodigo;
         initialize();
         ExecutePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      public override void initialize( )
      {
         Gxm2rootcol = new SdtSDTParametros(context);
      }

      private string AV5tbCountry ;
      private short AV6ParCodigo ;
      private SdtSDTParametros Gxm2rootcol ;
   }

}
