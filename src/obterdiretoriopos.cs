/*
 * Returns the folder of the point-of-sale system and creates it when it is missing. executePrivate
 * reads the path column of the parameter row with id 1 through cursor P002J2, whose SQL and column
 * mapping live in obterdiretoriopos__default. A blank value falls back to a fixed default folder
 * on drive C. The path then gets a trailing backslash and is checked on disk. execute, executeUdp
 * and executeSubmit all run this same routine.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class obterdiretoriopos : GXProcedure
	{
		public obterdiretoriopos( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public obterdiretoriopos( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out string aP0_Diretorio )
		{
			this.AV8Diretorio = "" ;
			initialize();
			executePrivate();
			aP0_Diretorio=this.AV8Diretorio;
		}

		public string executeUdp( )
		{
			execute(out aP0_Diretorio);
			return AV8Diretorio ;
		}

		public void executeSubmit( out string aP0_Diretorio )
		{
			obterdiretoriopos objobterdiretoriopos;
			objobterdiretoriopos = new obterdiretoriopos();
			objobterdiretoriopos.AV8Diretorio = "" ;
			objobterdiretoriopos.context.SetSubmitInitialConfig(context);
			objobterdiretoriopos.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobterdiretoriopos) ;
			aP0_Diretorio=this.AV8Diretorio;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obterdiretoriopos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared first so that a missing parameter row leads to the default folder.
			AV11ParametroPathSistema = "" ;
			/* Using cursor P002J2 */
			pr_default.execute(0);
			// Status 101 means the cursor has no more rows. The break leaves after the first row,
			// so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23ParametroId = P002J2_A23ParametroId[0] ;
				A55ParametroPathSistema = P002J2_A55ParametroPathSistema[0] ;
				AV11ParametroPathSistema = A55ParametroPathSistema ;
				break;
			}
			pr_default.close(0);
			// RTrim makes a value of only spaces count as blank, while a non-blank value keeps any
			// trailing spaces.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ParametroPathSistema), "")==0 )
			{
				// The default already ends with a backslash; only a stored path gets the
				// trailing-separator check below.
				AV8Diretorio = "C:\\sistemas\\mivinoPos\\" ;
			}
			else
			{
				AV8Diretorio = AV11ParametroPathSistema ;
				// Only a backslash counts as a final separator here, so "D:\pos" becomes
				// "D:\pos\".
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8Diretorio, StringUtil.Len( AV8Diretorio), 1), "\\")!=0 )
				{
					AV8Diretorio += "\\";
				}
			}
			// Exists and Create act on this Source, and creation is attempted only when the folder
			// is absent.
			AV9Directory.Source = AV8Diretorio;
			if ( ! AV9Directory.Exists() )
			{
				AV9Directory.Create();
			}
			cleanup();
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
			AV8Diretorio = "" ;
			AV11ParametroPathSistema = "" ;
			scmdbuf = "" ;
			P002J2_A23ParametroId = new long[1] ;
			P002J2_A55ParametroPathSistema = new string[] {""} ;
			A55ParametroPathSistema = "" ;
			// The directory object starts at the physical path, and executePrivate replaces its
			// Source before using it.
			AV9Directory = new GxDirectory(context.GetPhysicalPath( ));
			// Binds cursor 0 to these two one-element arrays. getResults fills them with the
			// ParametroId and the path of the row just read.
			pr_default = new DataStoreProvider(context, new obterdiretoriopos__default(),
				new Object[][] {
					new Object[] {
					P002J2_A23ParametroId, P002J2_A55ParametroPathSistema
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private string scmdbuf ;
		private string AV8Diretorio ;
		private string AV11ParametroPathSistema ;
		private long A23ParametroId ;
		private string A55ParametroPathSistema ;
		private GxDirectory AV9Directory ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002J2_A23ParametroId ;
		private string[] P002J2_A55ParametroPathSistema ;
		private string aP0_Diretorio ;
	}

	public class obterdiretoriopos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built on the first call and kept in the static field, so every instance reuses the
			// same definitions.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P002J2", "SELECT ParametroId, ParametroPathSistema FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes to buf[0] as a long and column 2 goes to buf[1] as text, each into
				// element 0.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
	}

}
