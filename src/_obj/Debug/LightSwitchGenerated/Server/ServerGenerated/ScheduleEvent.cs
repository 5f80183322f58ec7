using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Extensions;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    public sealed class ScheduleEvent :
        EntityObject<
            ScheduleEvent,
            ScheduleEvent.DetailsClass>
    {
        
        /// <summary>
        /// Initializes a new instance of the ScheduleEvent class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public ScheduleEvent()
            : this(null)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ScheduleEvent class bound to a specified entity set.
        /// Used for the .CreateNew() functionality in the object collection.
        /// </summary>
        /// <param name="entitySet">The entityset at which this entity instance will participate.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public ScheduleEvent(Microsoft.LightSwitch.Framework.EntitySet<ScheduleEvent> entitySet)
            : base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.Initialize(this);
        }
        
        #region Application and Workspace Accessors
        /// <summary>Gets the running application instance.</summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        private global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return
                    global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>Gets the LightSwitchApplication.DataWorkspace instance for the application.</summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return
                    (DataWorkspace)
                    this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
         }
        #endregion
        #region PropertyDetailsImplementations

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public int Id
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<int>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Id);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<global::System.Nullable<System.DateTime>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StartTime);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<global::System.Nullable<System.DateTime>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StartTime, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<global::System.Nullable<System.DateTime>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.EndTime);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<global::System.Nullable<System.DateTime>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.EndTime, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::System.Nullable<bool> AllDay
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<global::System.Nullable<bool>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.AllDay);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<global::System.Nullable<bool>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.AllDay, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::System.Nullable<bool> Recurrence
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<global::System.Nullable<bool>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Recurrence);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<global::System.Nullable<bool>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Recurrence, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public string RecurrenceRule
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.RecurrenceRule);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.RecurrenceRule, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public string StartTimeZone
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StartTimeZone);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StartTimeZone, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public string EndTimeZone
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.EndTimeZone);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.EndTimeZone, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public string Categorize
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Categorize);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Categorize, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::System.Nullable<int> StaffId
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<global::System.Nullable<int>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StaffId);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<global::System.Nullable<int>>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StaffId, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public string Subject
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Subject);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<ScheduleEvent, ScheduleEvent.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Subject, value);
            }
        }
        #endregion
        #region DetailsClasses

        /// <summary>
        /// This class provides all entity definitions for entity 'LightSwitchApplication.ScheduleEvent'
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        public sealed class DetailsClass :
            EntityDetails<
                global::LightSwitchApplication.ScheduleEvent,
                global::LightSwitchApplication.ScheduleEvent.DetailsClass,
                global::LightSwitchApplication.ScheduleEvent.DetailsClass.IImplementation,
                global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySet,
                global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass>,
                global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass>>
        {
            #region Constructor

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Entry __ScheduleEventEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int>.Data _Id;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Data _StartTime;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Data _EndTime;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Data _AllDay;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Data _Recurrence;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data _RecurrenceRule;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data _StartTimeZone;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data _EndTimeZone;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data _Categorize;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<int>>.Data _StaffId;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data _Subject;

            static DetailsClass()
            {
                __ScheduleEventEntry = new Entry(
                    __ScheduleEvent_CreateNew,
                    __ScheduleEvent_Created,
                    __ScheduleEvent_AllowSaveWithErrors);

                EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int>.Entry idEntry = LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Id;
            }

            private static ScheduleEvent __ScheduleEvent_CreateNew(EntitySet<ScheduleEvent> es)
            {
                return new global::LightSwitchApplication.ScheduleEvent(es);
            }

            private static void __ScheduleEvent_Created(global::LightSwitchApplication.ScheduleEvent e)
            {
            }

            private static bool __ScheduleEvent_AllowSaveWithErrors(global::LightSwitchApplication.ScheduleEvent e)
            {
                return false;
            }
            
            /// <summary>
            /// Do not use. Not a valid constructor. . Instead, use the derived type global::LightSwitchApplication.ScheduleEvent.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public DetailsClass()
            {
            }
            #endregion

            #region Commands

            /// <summary>
            /// The Commands provided on the global::LightSwitchApplication.ScheduleEvent entity
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            #endregion

            #region Methods

            /// <summary>
            /// The Methods provided on the global::LightSwitchApplication.ScheduleEvent entity
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            #endregion
            #region Properties

            /// <summary>
            /// The Properties provided on the global::LightSwitchApplication.ScheduleEvent entity
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public new global::LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// This class provides all entity property definitions for entity 'LightSwitchApplication.ScheduleEvent'
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
            public sealed class PropertySet :
                EntityPropertySet<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass>
            {
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int> Id
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Id) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>> StartTime
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StartTime) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>> EndTime
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.EndTime) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>> AllDay
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.AllDay) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>> Recurrence
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Recurrence) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string> RecurrenceRule
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.RecurrenceRule) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string> StartTimeZone
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StartTimeZone) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string> EndTimeZone
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.EndTimeZone) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string> Categorize
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Categorize) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<int>> StaffId
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.StaffId) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<int>>;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                public EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string> Subject
                {
                    get 
                    { 
                        return this.GetItem(LightSwitchApplication.ScheduleEvent.DetailsClass.PropertySetProperties.Subject) as EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>;
                    }
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            internal class PropertySetProperties
            {
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int>.Entry Id =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int>.Entry(
                        "Id",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int>.Data>(_Id_Stub),
                        _Id_ComputeIsReadOnly,
                        _Id_Validate,
                        _Id_GetImplementationValue,
                        null,
                        _Id_OnValueChanged);
                
                private static void _Id_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, int>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Entry StartTime =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Entry(
                        "StartTime",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Data>(_StartTime_Stub),
                        _StartTime_ComputeIsReadOnly,
                        _StartTime_Validate,
                        _StartTime_GetImplementationValue,
                        _StartTime_SetImplementationValue,
                        _StartTime_OnValueChanged);
                
                private static void _StartTime_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._StartTime, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Entry EndTime =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Entry(
                        "EndTime",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Data>(_EndTime_Stub),
                        _EndTime_ComputeIsReadOnly,
                        _EndTime_Validate,
                        _EndTime_GetImplementationValue,
                        _EndTime_SetImplementationValue,
                        _EndTime_OnValueChanged);
                
                private static void _EndTime_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<System.DateTime>>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._EndTime, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Entry AllDay =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Entry(
                        "AllDay",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Data>(_AllDay_Stub),
                        _AllDay_ComputeIsReadOnly,
                        _AllDay_Validate,
                        _AllDay_GetImplementationValue,
                        _AllDay_SetImplementationValue,
                        _AllDay_OnValueChanged);
                
                private static void _AllDay_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._AllDay, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Entry Recurrence =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Entry(
                        "Recurrence",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Data>(_Recurrence_Stub),
                        _Recurrence_ComputeIsReadOnly,
                        _Recurrence_Validate,
                        _Recurrence_GetImplementationValue,
                        _Recurrence_SetImplementationValue,
                        _Recurrence_OnValueChanged);
                
                private static void _Recurrence_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<bool>>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._Recurrence, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry RecurrenceRule =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry(
                        "RecurrenceRule",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data>(_RecurrenceRule_Stub),
                        _RecurrenceRule_ComputeIsReadOnly,
                        _RecurrenceRule_Validate,
                        _RecurrenceRule_GetImplementationValue,
                        _RecurrenceRule_SetImplementationValue,
                        _RecurrenceRule_OnValueChanged);
                
                private static void _RecurrenceRule_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._RecurrenceRule, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry StartTimeZone =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry(
                        "StartTimeZone",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data>(_StartTimeZone_Stub),
                        _StartTimeZone_ComputeIsReadOnly,
                        _StartTimeZone_Validate,
                        _StartTimeZone_GetImplementationValue,
                        _StartTimeZone_SetImplementationValue,
                        _StartTimeZone_OnValueChanged);
                
                private static void _StartTimeZone_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._StartTimeZone, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry EndTimeZone =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry(
                        "EndTimeZone",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data>(_EndTimeZone_Stub),
                        _EndTimeZone_ComputeIsReadOnly,
                        _EndTimeZone_Validate,
                        _EndTimeZone_GetImplementationValue,
                        _EndTimeZone_SetImplementationValue,
                        _EndTimeZone_OnValueChanged);
                
                private static void _EndTimeZone_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._EndTimeZone, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry Categorize =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry(
                        "Categorize",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data>(_Categorize_Stub),
                        _Categorize_ComputeIsReadOnly,
                        _Categorize_Validate,
                        _Categorize_GetImplementationValue,
                        _Categorize_SetImplementationValue,
                        _Categorize_OnValueChanged);
                
                private static void _Categorize_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._Categorize, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<int>>.Entry StaffId =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<int>>.Entry(
                        "StaffId",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<int>>.Data>(_StaffId_Stub),
                        _StaffId_ComputeIsReadOnly,
                        _StaffId_Validate,
                        _StaffId_GetImplementationValue,
                        _StaffId_SetImplementationValue,
                        _StaffId_OnValueChanged);
                
                private static void _StaffId_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, global::System.Nullable<int>>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._StaffId, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry Subject =
                    new EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Entry(
                        "Subject",
                        new DetailsStub<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data>(_Subject_Stub),
                        _Subject_ComputeIsReadOnly,
                        _Subject_Validate,
                        _Subject_GetImplementationValue,
                        _Subject_SetImplementationValue,
                        _Subject_OnValueChanged);
                
                private static void _Subject_Stub(DetailsCallback<LightSwitchApplication.ScheduleEvent.DetailsClass, EntityStorageProperty<LightSwitchApplication.ScheduleEvent, ScheduleEvent.DetailsClass, string>.Data> c, LightSwitchApplication.ScheduleEvent.DetailsClass d, object sf)
                {
                    c(d, ref d._Subject, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _StartTime_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _EndTime_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _AllDay_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _Recurrence_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _RecurrenceRule_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _StartTimeZone_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _EndTimeZone_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _Categorize_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _StaffId_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static bool _Subject_ComputeIsReadOnly(global::LightSwitchApplication.ScheduleEvent e)
                {
                    return false;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Id_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StartTime_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _EndTime_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _AllDay_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Recurrence_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _RecurrenceRule_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StartTimeZone_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _EndTimeZone_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Categorize_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StaffId_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Subject_Validate(global::LightSwitchApplication.ScheduleEvent e, EntityValidationResultsBuilder r)
                {
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static int _Id_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static global::System.Nullable<System.DateTime> _StartTime_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.StartTime;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static global::System.Nullable<System.DateTime> _EndTime_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.EndTime;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static global::System.Nullable<bool> _AllDay_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.AllDay;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static global::System.Nullable<bool> _Recurrence_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.Recurrence;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static string _RecurrenceRule_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.RecurrenceRule;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static string _StartTimeZone_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.StartTimeZone;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static string _EndTimeZone_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.EndTimeZone;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static string _Categorize_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.Categorize;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static global::System.Nullable<int> _StaffId_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.StaffId;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static string _Subject_GetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d)
                {
                    return d.ImplementationEntity.Subject;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StartTime_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, global::System.Nullable<System.DateTime> v)
                {
                    d.ImplementationEntity.StartTime = ClearDateTimeKind(v);
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _EndTime_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, global::System.Nullable<System.DateTime> v)
                {
                    d.ImplementationEntity.EndTime = ClearDateTimeKind(v);
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _AllDay_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, global::System.Nullable<bool> v)
                {
                    d.ImplementationEntity.AllDay = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Recurrence_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, global::System.Nullable<bool> v)
                {
                    d.ImplementationEntity.Recurrence = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _RecurrenceRule_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, string v)
                {
                    d.ImplementationEntity.RecurrenceRule = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StartTimeZone_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, string v)
                {
                    d.ImplementationEntity.StartTimeZone = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _EndTimeZone_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, string v)
                {
                    d.ImplementationEntity.EndTimeZone = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Categorize_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Categorize = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StaffId_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, global::System.Nullable<int> v)
                {
                    d.ImplementationEntity.StaffId = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Subject_SetImplementationValue(global::LightSwitchApplication.ScheduleEvent.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Subject = v;
                }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Id_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StartTime_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _EndTime_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _AllDay_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Recurrence_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _RecurrenceRule_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StartTimeZone_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _EndTimeZone_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Categorize_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _StaffId_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
                
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                private static void _Subject_OnValueChanged(LightSwitchApplication.ScheduleEvent e)
                {
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
            public interface IImplementation :
                global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                int Id { get; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                global::System.Nullable<System.DateTime> StartTime { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                global::System.Nullable<System.DateTime> EndTime { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                global::System.Nullable<bool> AllDay { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                global::System.Nullable<bool> Recurrence { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                string RecurrenceRule { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                string StartTimeZone { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                string EndTimeZone { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                string Categorize { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                global::System.Nullable<int> StaffId { get; set; }

                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
                [System.Diagnostics.DebuggerNonUserCode]
                string Subject { get; set; }
            }
            #endregion
        }
        #endregion
    }
}
