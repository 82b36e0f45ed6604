namespace LightSwitchApplication.Implementation
{
    using System;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using System.Linq.Expressions;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;

    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    [Export(typeof(ITypeMappingProvider))]
    public class __TypeMapping : ITypeMappingProvider
    {
        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if (typeof(global::LightSwitchApplication.Book) == definitionType)
            {
                return typeof(global::ApplicationData.Implementation.Book);
            }
            else if (typeof(global::LightSwitchApplication.BookInventory) == definitionType)
            {
                return typeof(global::ApplicationData.Implementation.BookInventory);
            }
            else if (typeof(global::LightSwitchApplication.Site) == definitionType)
            {
                return typeof(global::ApplicationData.Implementation.Site);
            }
            
            return null;
        }
    }
}
