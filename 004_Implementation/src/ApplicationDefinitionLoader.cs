/*
 * Parses the application definition XML and returns it, re-serialized into an in-memory stream, as
 * the single model fragment of a MEF-exported loader service.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml.Linq;
using Microsoft.LightSwitch.Model;

[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    #region MSBuild defined values
    /// <summary>
    /// Relative path, so it resolves against the process's current directory.
    /// </summary>
    const string AppDefinition = "ApplicationDefinition.lsml";
    #endregion

    #region IApplicationDefinitionLoaderService Members

    public IEnumerable<Stream> LoadModelFragments()
    {
        List<Stream> fragments = new List<Stream>();

        // Add the fragments to the collection
        XDocument xmld = XDocument.Load(AppDefinition);
        MemoryStream ms = new MemoryStream();
        xmld.Save(ms);
        // Rewind after saving, otherwise consumers would read from the end and get no content.
        ms.Seek(0, SeekOrigin.Begin);
        fragments.Add(ms);

        return fragments;
    }
    #endregion IApplicationDefinitionLoaderService Members
}
