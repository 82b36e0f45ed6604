namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class InventoryManagementScreen : Microsoft.LightSwitch.Framework.Client.ScreenObject<InventoryManagementScreen, InventoryManagementScreen.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private InventoryManagementScreen() : 
                base("LightSwitchApplication:InventoryManagementScreen")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagementScreen, InventoryManagementScreen.DetailsClass>.Initialize(this);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static InventoryManagementScreen CreateInstance()
        {
            return new InventoryManagementScreen();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private new LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private new LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public LightSwitchApplication.Book SelectedBook
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>.GetValue<LightSwitchApplication.Book>(this, InventoryManagementScreen.DetailsClass.PropertySetProperties.SelectedBook);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>.SetValue<LightSwitchApplication.Book>(this, InventoryManagementScreen.DetailsClass.PropertySetProperties.SelectedBook, value);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.InventoryManagementScreen.DetailsClass.PropertySet, LightSwitchApplication.InventoryManagementScreen.DetailsClass.CommandSet, LightSwitchApplication.InventoryManagementScreen.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>.Entry __InventoryManagementScreenEntry;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book>.Data _SelectedBook;
            static DetailsClass()
            {
                InventoryManagementScreen.DetailsClass.__InventoryManagementScreenEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>.Entry(new System.Action<LightSwitchApplication.InventoryManagementScreen, global::System.Collections.Generic.List<Microsoft.LightSwitch.IDataService>>(InventoryManagementScreen.DetailsClass.__InventoryManagementScreen_InvokeInitializeDataWorkspace), new System.Func<LightSwitchApplication.InventoryManagementScreen, System.Boolean>(InventoryManagementScreen.DetailsClass.__InventoryManagementScreen_InvokeSavingEvent), new System.Action<LightSwitchApplication.InventoryManagementScreen>(InventoryManagementScreen.DetailsClass.__InventoryManagementScreen_InvokeSavedEvent), new System.Func<LightSwitchApplication.InventoryManagementScreen, System.Boolean>(InventoryManagementScreen.DetailsClass.__InventoryManagementScreen_InvokeClosingEvent), new System.Action<LightSwitchApplication.InventoryManagementScreen>(InventoryManagementScreen.DetailsClass.__InventoryManagementScreen_InvokeCreated), new System.Action<LightSwitchApplication.InventoryManagementScreen>(InventoryManagementScreen.DetailsClass.__InventoryManagementScreen_InvokeActivated), new System.Func<LightSwitchApplication.InventoryManagementScreen, System.Exception, System.Boolean>(InventoryManagementScreen.DetailsClass.__InventoryManagementScreen_InvokeSaveErrorEvent));
                Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book>.Entry selectedBookEntry = InventoryManagementScreen.DetailsClass.PropertySetProperties.SelectedBook;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __InventoryManagementScreen_InvokeInitializeDataWorkspace(InventoryManagementScreen s, global::System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static System.Boolean __InventoryManagementScreen_InvokeSavingEvent(InventoryManagementScreen s)
            {
                System.Boolean result = false;
                return result;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __InventoryManagementScreen_InvokeSavedEvent(InventoryManagementScreen s)
            {
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static System.Boolean __InventoryManagementScreen_InvokeClosingEvent(InventoryManagementScreen s)
            {
                System.Boolean result = false;
                return result;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __InventoryManagementScreen_InvokeCreated(InventoryManagementScreen s)
            {
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __InventoryManagementScreen_InvokeActivated(InventoryManagementScreen s)
            {
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static System.Boolean __InventoryManagementScreen_InvokeSaveErrorEvent(InventoryManagementScreen s, System.Exception ex)
            {
                System.Boolean result = false;
                return result;
            }
            public DetailsClass()
            {
            }
            public new LightSwitchApplication.InventoryManagementScreen.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            public new LightSwitchApplication.InventoryManagementScreen.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            public new LightSwitchApplication.InventoryManagementScreen.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book> SelectedBook
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book>)(this.GetItem(((Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>)(LightSwitchApplication.InventoryManagementScreen.DetailsClass.PropertySetProperties.SelectedBook)))));
                    }
                }
                public PropertySet()
                {
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>
            {
                public CommandSet()
                {
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass>
            {
                public MethodSet()
                {
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _SelectedBook_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.InventoryManagementScreen.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book>.Data> c, LightSwitchApplication.InventoryManagementScreen.DetailsClass d, global::System.Object s)
                {
                    c(d, ref d._SelectedBook, s);
                }
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _SelectedBook_Validate(LightSwitchApplication.InventoryManagementScreen s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _SelectedBook_OnValueChanged(LightSwitchApplication.InventoryManagementScreen s)
                {
                }
                public PropertySetProperties()
                {
                }
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book>.Entry SelectedBook = new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book>.Entry("SelectedBook", false, new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.InventoryManagementScreen.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.InventoryManagementScreen, LightSwitchApplication.InventoryManagementScreen.DetailsClass, LightSwitchApplication.Book>.Data>(InventoryManagementScreen.DetailsClass.PropertySetProperties._SelectedBook_Stub), new System.Action<LightSwitchApplication.InventoryManagementScreen, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(InventoryManagementScreen.DetailsClass.PropertySetProperties._SelectedBook_Validate), new System.Action<LightSwitchApplication.InventoryManagementScreen>(InventoryManagementScreen.DetailsClass.PropertySetProperties._SelectedBook_OnValueChanged));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                public CommandSetProperties()
                {
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                public MethodSetProperties()
                {
                }
            }
        }
    }
}
