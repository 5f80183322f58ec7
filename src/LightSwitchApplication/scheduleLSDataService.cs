#pragma warning disable 1591

namespace LightSwitchApplication
{
	
	public sealed class scheduleLSDataService : LightSwitchApplication.scheduleLSData
	{
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
		public scheduleLSDataService()
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private LightSwitchApplication.Application Application
		{
			get
			{
				return LightSwitchApplication.Application.Current;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private LightSwitchApplication.DataWorkspace DataWorkspace
		{
			get
			{
				return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<LightSwitchApplication.scheduleLSData, LightSwitchApplication.scheduleLSData.DetailsClass>)(this.Details)).DataWorkspace));
			}
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new class DetailsClass
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent> __ScheduleEventsEntry = new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent>("ScheduleEvents", new System.Func<LightSwitchApplication.scheduleLSDataService, bool>(__ScheduleEvents_CanInsert), new System.Func<LightSwitchApplication.scheduleLSDataService, bool>(__ScheduleEvents_CanUpdate), new System.Func<LightSwitchApplication.scheduleLSDataService, bool>(__ScheduleEvents_CanDelete), new System.Func<LightSwitchApplication.scheduleLSDataService, bool>(__ScheduleEvents_CanRead), new System.Action<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent>(__ScheduleEvents_Inserting), new System.Action<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent>(__ScheduleEvents_Inserted), new System.Action<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent>(__ScheduleEvents_Updating), new System.Action<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent>(__ScheduleEvents_Updated), new System.Action<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent>(__ScheduleEvents_Deleting), new System.Action<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent>(__ScheduleEvents_Deleted), new System.Action<LightSwitchApplication.scheduleLSDataService, LightSwitchApplication.ScheduleEvent, Microsoft.LightSwitch.EntitySetValidationResultsBuilder>(__ScheduleEvents_Validate), new System.Func<LightSwitchApplication.scheduleLSDataService, System.Linq.Expressions.Expression<System.Func<LightSwitchApplication.ScheduleEvent, bool>>>(__ScheduleEvents_Filter));
			
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static readonly Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<LightSwitchApplication.scheduleLSDataService> __SaveChangesEntry = new Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<LightSwitchApplication.scheduleLSDataService>("SaveChanges", new System.Func<LightSwitchApplication.scheduleLSDataService, bool, bool>(__SaveChanges_CanExecute), new System.Action<LightSwitchApplication.scheduleLSDataService, object[]>(__SaveChanges_Executing), new System.Action<LightSwitchApplication.scheduleLSDataService, object[]>(__SaveChanges_Executed), new System.Action<LightSwitchApplication.scheduleLSDataService, object[], System.Exception>(__SaveChanges_Failed));
			
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryEntry<LightSwitchApplication.scheduleLSDataService> ___QueryEntry = new Microsoft.LightSwitch.Details.Framework.Server.QueryEntry<LightSwitchApplication.scheduleLSDataService>(new System.Action<LightSwitchApplication.scheduleLSDataService, Microsoft.LightSwitch.QueryExecutingDescriptor>(__Query_Executing), new System.Action<LightSwitchApplication.scheduleLSDataService, Microsoft.LightSwitch.QueryExecutedDescriptor>(__Query_Executed), new System.Action<LightSwitchApplication.scheduleLSDataService, Microsoft.LightSwitch.QueryExecuteFailedDescriptor>(__Query_Failed));
			
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static readonly Microsoft.LightSwitch.Details.Framework.Server.DatabaseAuthEntry<LightSwitchApplication.scheduleLSDataService> ___DatabaseAuthEntry = new Microsoft.LightSwitch.Details.Framework.Server.DatabaseAuthEntry<LightSwitchApplication.scheduleLSDataService>(new System.Action<LightSwitchApplication.scheduleLSDataService, Microsoft.LightSwitch.DatabaseConnectionState>(__scheduleLSData_InitializingConnection));

			private static bool __ScheduleEvents_CanInsert(
							LightSwitchApplication.scheduleLSDataService d)
			{
				return true;
			}

			private static bool __ScheduleEvents_CanUpdate(
							LightSwitchApplication.scheduleLSDataService d)
			{
				return true;
			}

			private static bool __ScheduleEvents_CanDelete(
							LightSwitchApplication.scheduleLSDataService d)
			{
				return true;
			}

			private static bool __ScheduleEvents_CanRead(
							LightSwitchApplication.scheduleLSDataService d)
			{
				return true;
			}

			private static void __ScheduleEvents_Inserting(
							LightSwitchApplication.scheduleLSDataService d, 
							LightSwitchApplication.ScheduleEvent e)
			{
			}

			private static void __ScheduleEvents_Inserted(
							LightSwitchApplication.scheduleLSDataService d, 
							LightSwitchApplication.ScheduleEvent e)
			{
			}

			private static void __ScheduleEvents_Updating(
							LightSwitchApplication.scheduleLSDataService d, 
							LightSwitchApplication.ScheduleEvent e)
			{
			}

			private static void __ScheduleEvents_Updated(
							LightSwitchApplication.scheduleLSDataService d, 
							LightSwitchApplication.ScheduleEvent e)
			{
			}

			private static void __ScheduleEvents_Deleting(
							LightSwitchApplication.scheduleLSDataService d, 
							LightSwitchApplication.ScheduleEvent e)
			{
			}

			private static void __ScheduleEvents_Deleted(
							LightSwitchApplication.scheduleLSDataService d, 
							LightSwitchApplication.ScheduleEvent e)
			{
			}

			private static void __ScheduleEvents_Validate(
							LightSwitchApplication.scheduleLSDataService d, 
							LightSwitchApplication.ScheduleEvent e, 
							Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
			{
			}

			private static System.Linq.Expressions.Expression<System.Func<LightSwitchApplication.ScheduleEvent, bool>> __ScheduleEvents_Filter(
							LightSwitchApplication.scheduleLSDataService d)
			{
				return null;
			}

			private static bool __SaveChanges_CanExecute(
							LightSwitchApplication.scheduleLSDataService d, 
							bool r)
			{
				return r;
			}

			private static void __SaveChanges_Executing(
							LightSwitchApplication.scheduleLSDataService d, 
							object[] args)
			{
			}

			private static void __SaveChanges_Executed(
							LightSwitchApplication.scheduleLSDataService d, 
							object[] args)
			{
			}

			private static void __SaveChanges_Failed(
							LightSwitchApplication.scheduleLSDataService d, 
							object[] args, 
							System.Exception ex)
			{
			}

			private static void __Query_Executing(
							LightSwitchApplication.scheduleLSDataService d, 
							Microsoft.LightSwitch.QueryExecutingDescriptor queryDescriptor)
			{
			}

			private static void __Query_Executed(
							LightSwitchApplication.scheduleLSDataService d, 
							Microsoft.LightSwitch.QueryExecutedDescriptor queryDescriptor)
			{
			}

			private static void __Query_Failed(
							LightSwitchApplication.scheduleLSDataService d, 
							Microsoft.LightSwitch.QueryExecuteFailedDescriptor queryDescriptor)
			{
			}

			private static void __scheduleLSData_InitializingConnection(
							LightSwitchApplication.scheduleLSDataService d, 
							Microsoft.LightSwitch.DatabaseConnectionState state)
			{
			}
		}
	}
}
#pragma warning restore 1591
