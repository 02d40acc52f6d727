/*
 * Returns the name of the system pool, read from the parameter row with id 1 through cursor
 * P002D2, or a built-in default name when that value is blank. The SQL and the column mapping live
 * in obternomepoolsistema__default. initialize creates the DataStoreProvider and binds its
 * one-element buffers to that cursor.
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
	public class obternomepoolsistema : GXProcedure {
		/// <summary>
		/// This constructor creates its own context and default data store, and IsMain true makes
		/// cleanup close those connections.
		/// </summary>
		public obternomepoolsistema( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		/// <summary>
		/// This constructor uses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public obternomepoolsistema( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output is reset before initialize. A missing or blank stored name gives the default
		/// name, never a previous value.
		/// </summary>
		public void execute( out string aP0_NomePool )
		{
			this.AV8NomePool = "" ;
			initialize();
			executePrivate();
			aP0_NomePool=this.AV8NomePool;
		}

		public string executeUdp( )
		{
			execute(out aP0_NomePool);
			return AV8NomePool ;
		}

		/// <summary>
		/// Runs the lookup on a separate instance whose context is configured from this one, passed
		/// to Submit.
		/// </summary>
		public void executeSubmit( out string aP0_NomePool )
		{
			obternomepoolsistema objobternomepoolsistema;
			objobternomepoolsistema = new obternomepoolsistema();
			objobternomepoolsistema.AV8NomePool = "" ;
			objobternomepoolsistema.context.SetSubmitInitialConfig(context);
			objobternomepoolsistema.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobternomepoolsistema) ;
			aP0_NomePool=this.AV8NomePool;
		}

		/// <summary>
		/// Logs a failure under "Design", then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obternomepoolsistema)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared before the read so that a missing row is treated like a blank value.
			AV9ParametroNomePoolPoS = "" ;
			/* Using cursor P002D2 */
			pr_default.execute(0);
			// Status 101 means the cursor has no more rows, and the break keeps only the first row
			// read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23ParametroId = P002D2_A23ParametroId[0] ;
				A57ParametroNomePoolSistema = P002D2_A57ParametroNomePoolSistema[0] ;
				AV9ParametroNomePoolPoS = A57ParametroNomePoolSistema ;
				break;
			}
			pr_default.close(0);
			// RTrim makes a value of only spaces count as blank, while a stored name with trailing
			// spaces is returned with them.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ParametroNomePoolPoS), "")==0 )
			{
				AV8NomePool = "MivinoPoS" ;
			}
			else
			{
				AV8NomePool = AV9ParametroNomePoolPoS ;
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
			AV8NomePool = "" ;
			AV9ParametroNomePoolPoS = "" ;
			scmdbuf = "" ;
			P002D2_A23ParametroId = new long[1] ;
			P002D2_A57ParametroNomePoolSistema = new string[] {""} ;
			A57ParametroNomePoolSistema = "" ;
			pr_default = new DataStoreProvider(context, new obternomepoolsistema__default(),
				new Object[][] {
					new Object[] {
					P002D2_A23ParametroId, P002D2_A57ParametroNomePoolSistema
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private string scmdbuf ;
		private string AV8NomePool ;
		private string AV9ParametroNomePoolPoS ;
		private long A23ParametroId ;
		private string A57ParametroNomePoolSistema ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002D2_A23ParametroId ;
		private string[] P002D2_A57ParametroNomePoolSistema ;
		private string aP0_NomePool ;
	}

	public class obternomepoolsistema__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built on the first call and then shared through the static field.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P002D2", "SELECT ParametroId, ParametroNomePoolSistema FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes to buf[0] as a long and column 2 goes to buf[1] as text, both at
				// element 0.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
	}

}
