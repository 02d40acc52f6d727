/*
 * Builds the web service location used to reach the update server. executePrivate starts from the
 * configured "WebServiceServidor" location and reads the updater URL from the parameter row with
 * id 1 through cursor P002C2. A regular expression splits that URL into host, port and base path,
 * and these values, a fixed timeout and an error setting are written into the location object that
 * execute returns. The raw URL and the parsed values are both written to the update log with code
 * 9999.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class obterlocationservidor : GXProcedure
   {
      private void executePrivate( )
      {
         // The object returned is this configured location. The empty ones created by execute and
         // initialize are replaced here.
         AV8Location = SoapParm.getlocation(context, "WebServiceServidor");
         /* Using cursor P002C2 */
         pr_default.execute(0);
         // Reads at most one row. When there is no row, the URL stays empty, the pattern below
         // finds no match, and the host and base path stay empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A23ParametroId = P002C2_A23ParametroId[0];
            A58ParametroUrlAtualizador = P002C2_A58ParametroUrlAtualizador[0];
            AV9ParametroUrlAtualizador = A58ParametroUrlAtualizador;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         new logatualizacao(context ).execute(  9999,  StringUtil.Format( "Atualizador URL:%1", AV9ParametroUrlAtualizador, "", "", "", "", "", "", "", "")) ;
         AV12URI = AV9ParametroUrlAtualizador;
         AV21GXV2 = 1;
         AV20GXV1 = GxRegex.Matches( AV12URI, "(?:https?:\\/\\/)?([a-zA-Z0-9-.]+)(?::(\\d+))?(\\/.+\\/)?\\/?(.+)?");
         // The match collection and its groups are indexed from 1, and the break keeps only the
         // first match.
         while ( AV21GXV2 <= AV20GXV1.Count )
         {
            AV13RegExMatch = ((GxRegexMatch)AV20GXV1.Item(AV21GXV2));
            AV22Host = AV13RegExMatch.Groups.Item(1);
            // A decimal-to-short cast, so a port above 32767 throws OverflowException.
            AV16Port = (short)(Math.Round(NumberUtil.Val( AV13RegExMatch.Groups.Item(2), "."), 18, MidpointRounding.ToEven));
            AV15BaseUrl = AV13RegExMatch.Groups.Item(3);
            /* Exiting from a For First loop. */
            break;
         }
         // Any port that is not above zero is replaced by 80.
         if ( AV16Port <= 0 )
         {
            AV16Port = 80;
         }
         AV14Timeout = 600;
         new logatualizacao(context ).execute(  9999,  StringUtil.Format( "Atualizador Host:%1, BaseUrl:%2, Port:%3, TimeOut:%4", AV22Host, AV15BaseUrl, StringUtil.LTrimStr( (decimal)(AV16Port), 4, 0), StringUtil.LTrimStr( (decimal)(AV14Timeout), 4, 0), "", "", "", "", "")) ;
         AV8Location.Host = AV22Host;
         AV8Location.BaseUrl = AV15BaseUrl;
         AV8Location.Port = AV16Port;
         AV8Location.Timeout = AV14Timeout;
         AV8Location.CancelOnError = 2;
         cleanup();
      }

      public obterlocationservidor( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterlocationservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out GeneXus.Utils.GxLocation aP0_Location )
      {
         this.AV8Location = new GeneXus.Utils.GxLocation() ;
         initialize();
         executePrivate();
         aP0_Location=this.AV8Location;
      }

      public GeneXus.Utils.GxLocation executeUdp( )
      {
         execute(out aP0_Location);
         return AV8Location ;
      }

      public void executeSubmit( out GeneXus.Utils.GxLocation aP0_Location )
      {
         obterlocationservidor objobterlocationservidor;
         objobterlocationservidor = new obterlocationservidor();
         objobterlocationservidor.AV8Location = new GeneXus.Utils.GxLocation() ;
         objobterlocationservidor.context.SetSubmitInitialConfig(context);
         objobterlocationservidor.initialize();
         Submit( executePrivateCatch,objobterlocationservidor);
         aP0_Location=this.AV8Location;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obterlocationservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Location = new GeneXus.Utils.GxLocation();
         scmdbuf = "";
         P002C2_A23ParametroId = new long[1] ;
         P002C2_A58ParametroUrlAtualizador = new String[] {""} ;
         A58ParametroUrlAtualizador = "";
         AV9ParametroUrlAtualizador = "";
         AV12URI = "";
         AV20GXV1 = new GxUnknownObjectCollection();
         AV13RegExMatch = new GxRegexMatch();
         AV22Host = "";
         AV15BaseUrl = "";
         // Binds cursor 0 to the two one-element arrays that getResults fills for the row read.
         pr_default = new DataStoreProvider(context, new obterlocationservidor__default(),
            new Object[][] {
                new Object[] {
               P002C2_A23ParametroId, P002C2_A58ParametroUrlAtualizador
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV16Port ;
      private short AV14Timeout ;
      private int AV21GXV2 ;
      private long A23ParametroId ;
      private String scmdbuf ;
      private String AV22Host ;
      private String A58ParametroUrlAtualizador ;
      private String AV9ParametroUrlAtualizador ;
      private String AV12URI ;
      private String AV15BaseUrl ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P002C2_A23ParametroId ;
      private String[] P002C2_A58ParametroUrlAtualizador ;
      private GeneXus.Utils.GxLocation aP0_Location ;
      private GeneXus.Utils.GxLocation AV8Location ;
      private GxRegexMatch AV13RegExMatch ;
      private GxUnknownObjectCollection AV20GXV1 ;
   }

   /// <summary>
   /// Holds the SQL of cursor P002C2, which takes no parameters, and copies its two columns into
   /// the procedure's buffers.
   /// </summary>
   public class obterlocationservidor__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Built once on first use and then shared by all instances through the static field.
         if ( def == null )
         {
            Object[] prmP002C2;
            prmP002C2 = new Object[] {
            };
            def = new CursorDef[] {
                new CursorDef("P002C2", "SELECT ParametroId, ParametroUrlAtualizador FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2, 1,GxCacheFrequency.OFF ,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }
   }

}
