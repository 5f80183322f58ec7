#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{

	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	[System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="LightSwitchApplication", Name="ScheduleEvent")]
	public class ScheduleEvent : global::System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.ScheduleEvent.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
	{

		public static LightSwitchApplication.Implementation.ScheduleEvent CreateScheduleEvent(int id)
		{
			return new LightSwitchApplication.Implementation.ScheduleEvent() { Id = id };
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.ReportPropertyChanging("Id");
					this._Id = value;
					this.ReportPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				this.ReportPropertyChanging("StartTime");
				this._StartTime = value;
				this.ReportPropertyChanged("StartTime");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				this.ReportPropertyChanging("EndTime");
				this._EndTime = value;
				this.ReportPropertyChanged("EndTime");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> AllDay
		{
			get
			{
				return this._AllDay;
			}
			set
			{
				this.ReportPropertyChanging("AllDay");
				this._AllDay = value;
				this.ReportPropertyChanged("AllDay");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> Recurrence
		{
			get
			{
				return this._Recurrence;
			}
			set
			{
				this.ReportPropertyChanging("Recurrence");
				this._Recurrence = value;
				this.ReportPropertyChanged("Recurrence");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecurrenceRule
		{
			get
			{
				return this._RecurrenceRule;
			}
			set
			{
				this.ReportPropertyChanging("RecurrenceRule");
				this._RecurrenceRule = value;
				this.ReportPropertyChanged("RecurrenceRule");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string StartTimeZone
		{
			get
			{
				return this._StartTimeZone;
			}
			set
			{
				this.ReportPropertyChanging("StartTimeZone");
				this._StartTimeZone = value;
				this.ReportPropertyChanged("StartTimeZone");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EndTimeZone
		{
			get
			{
				return this._EndTimeZone;
			}
			set
			{
				this.ReportPropertyChanging("EndTimeZone");
				this._EndTimeZone = value;
				this.ReportPropertyChanged("EndTimeZone");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Categorize
		{
			get
			{
				return this._Categorize;
			}
			set
			{
				this.ReportPropertyChanging("Categorize");
				this._Categorize = value;
				this.ReportPropertyChanged("Categorize");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> StaffId
		{
			get
			{
				return this._StaffId;
			}
			set
			{
				this.ReportPropertyChanging("StaffId");
				this._StaffId = value;
				this.ReportPropertyChanged("StaffId");
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				this.ReportPropertyChanging("Subject");
				this._Subject = value;
				this.ReportPropertyChanged("Subject");
			}
		}

		Microsoft.LightSwitch.Internal.IEntityImplementationHost 
			Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get { return __host; }
		}
		private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(
			Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			__host = host;
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (this.__host != null)
			{
				this.__host.RaisePropertyChanged(propertyName);
			}
		}

		private int _Id;

		private System.Nullable<System.DateTime> _StartTime;

		private System.Nullable<System.DateTime> _EndTime;

		private System.Nullable<bool> _AllDay;

		private System.Nullable<bool> _Recurrence;

		private string _RecurrenceRule;

		private string _StartTimeZone;

		private string _EndTimeZone;

		private string _Categorize;

		private System.Nullable<int> _StaffId;

		private string _Subject;
	}
}
#pragma warning restore 1591
