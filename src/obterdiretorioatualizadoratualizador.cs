/*
 * Resolves a directory path for an updater. It reads the path column from the Parametro row with
 * id 1 and falls back to a fixed C: drive path when that value is blank or no row is returned. It
 * then creates the directory if it is missing and returns the path through an out parameter. The
 * procedure class owns the context and a DataStoreProvider built in initialize, and the helper
 * class supplies the single cursor's definition and the way its columns are read into buffers.
 * executePrivate must run after initialize, since it uses the provider and directory object
 * created there.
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
using System.Data;

namespace GeneXus.Programs {
	public class obterdiretorioatualizadoratualizador : GXProcedure
	{
		public obterdiretorioatualizadoratualizador( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public obterdiretorioatualizadoratualizador( IGxContext context )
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

		/// <summary>
		/// A fresh instance gets a context configured from this one and is initialized before
		/// Submit hands it to executePrivateCatch.
		/// </summary>
		public void executeSubmit( out string aP0_Diretorio )
		{
			obterdiretorioatualizadoratualizador objobterdiretorioatualizadoratualizador;
			objobterdiretorioatualizadoratualizador = new obterdiretorioatualizadoratualizador();
			objobterdiretorioatualizadoratualizador.AV8Diretorio = "" ;
			objobterdiretorioatualizadoratualizador.context.SetSubmitInitialConfig(context);
			objobterdiretorioatualizadoratualizador.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobterdiretorioatualizadoratualizador) ;
			aP0_Diretorio=this.AV8Diretorio;
		}

		/// <summary>
		/// Any failure in the background run is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obterdiretorioatualizadoratualizador)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9ParametroPathAtualizador = "" ;
			/* Using cursor P002K2 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor, and the break means at most the first row is
			// used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23ParametroId = P002K2_A23ParametroId[0] ;
				A56ParametroPathAtualizador = P002K2_A56ParametroPathAtualizador[0] ;
				AV9ParametroPathAtualizador = A56ParametroPathAtualizador ;
				break;
			}
			pr_default.close(0);
			// RTrim makes a value of only spaces count as blank, so "   " also leads to the
			// default path.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ParametroPathAtualizador), "")==0 )
			{
				AV8Diretorio = "C:\\sistemas\\atualizadoratualizador\\" ;
			}
			else
			{
				AV8Diretorio = AV9ParametroPathAtualizador ;
			}
			// The directory is created only when it does not exist, and an existing one is left as
			// it is.
			AV10Directory.Source = AV8Diretorio;
			if ( ! AV10Directory.Exists() )
			{
				AV10Directory.Create();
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
			AV9ParametroPathAtualizador = "" ;
			scmdbuf = "" ;
			// These one-element arrays are the fetch buffers that getResults fills, matched by
			// position to the Object[] passed to the provider.
			P002K2_A23ParametroId = new long[1] ;
			P002K2_A56ParametroPathAtualizador = new string[] {""} ;
			A56ParametroPathAtualizador = "" ;
			AV10Directory = new GxDirectory(context.GetPhysicalPath( ));
			pr_default = new DataStoreProvider(context, new obterdiretorioatualizadoratualizador__default(),
				new Object[][] {
					new Object[] {
					P002K2_A23ParametroId, P002K2_A56ParametroPathAtualizador
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private string scmdbuf ;
		private string AV8Diretorio ;
		private string AV9ParametroPathAtualizador ;
		private long A23ParametroId ;
		private string A56ParametroPathAtualizador ;
		private GxDirectory AV10Directory ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002K2_A23ParametroId ;
		private string[] P002K2_A56ParametroPathAtualizador ;
		private string aP0_Diretorio ;
	}

	public class obterdiretorioatualizadoratualizador__default : DataStoreHelperBase, IDataStoreHelper {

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
			// The cursor definitions are built once and kept in the static field for all
			// instances.
			if ( def == null )
			{
				Object[] prmP002K2;
				prmP002K2 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P002K2", "SELECT ParametroId, ParametroPathAtualizador FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002K2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read as a long into buf[0] and column 2 as a varchar into
					// buf[1], in the buffer order given in initialize.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
			}
		}
	}

}
