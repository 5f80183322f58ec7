/*
 * Entity Framework object context for the ScheduleEvent table: each constructor fixes the
 * container name "scheduleLSData" and supplies the connection its own way.
 */
#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	
	public class scheduleLSData : System.Data.Objects.ObjectContext
	{
		private System.Data.Objects.ObjectSet<LightSwitchApplication.Implementation.ScheduleEvent> _ScheduleEvents;

		/// <summary>
		/// The "name=" form makes Entity Framework read the connection string from the
		/// application's configuration.
		/// </summary>
		public scheduleLSData() : 
				base("name=scheduleLSData", "scheduleLSData")
		{
		}
		
		public scheduleLSData(string connectionString) : 
				base(connectionString, "scheduleLSData")
		{
		}
		
		public scheduleLSData(System.Data.EntityClient.EntityConnection connection) : 
				base(connection, "scheduleLSData")
		{
		}

		public System.Data.Objects.ObjectSet<LightSwitchApplication.Implementation.ScheduleEvent> ScheduleEvents
		{
			get
			{
				// The set is created on first read and then reused.
				if ((this._ScheduleEvents == null))
				{
					this._ScheduleEvents = base.CreateObjectSet<LightSwitchApplication.Implementation.ScheduleEvent>("ScheduleEvents");
				}
				return this._ScheduleEvents;
			}
		}

		public void AddToScheduleEvents(LightSwitchApplication.Implementation.ScheduleEvent scheduleEvent)
		{
			// The set name must match the one used at creation.
			base.AddObject("ScheduleEvents", scheduleEvent);
		}
	}
}
#pragma warning restore 1591
