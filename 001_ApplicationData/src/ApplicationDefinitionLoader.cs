/*
 * Loads the application model by opening one file from the app's base directory and returning it
 * as the only model fragment; MEF exports it as the loader service.
 */
using System.IO;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.LightSwitch.Model;

/// <summary>
/// The class will override the ApplicationDefinitionLoaderService in order to specify that the location
/// of the ApplicationDefinition is not embedded within the LightSwitchServer.
/// </summary>
[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService 
{
    /// <summary>
    /// Relative path, resolved against the AppDomain base directory.
    /// </summary>
    private const string AppDefinition = @"bin\ApplicationDefinition.lsml";
    
    public IEnumerable<System.IO.Stream> LoadModelFragments()
    {
        List<Stream> modelFragments = new List<Stream>();
        // File.OpenRead throws if the file is absent; the open stream passes to the caller, who
        // must dispose it.
        modelFragments.Add(File.OpenRead(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AppDefinition)));
        return modelFragments;
    }
}
