using System.Collections.Generic;

namespace eDVIR.API.Contracts.Templates
{
    /// <summary>
    /// This class defines one unit inspection template.
    /// The TemplateId declares unique id for the template
    /// and the DefinitionItems define the categories and defects
    /// for a given template
    /// </summary>
    public class DVIRTemplate
    {
        public DVIRTemplate() { }

        public string TemplateId { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null when a payload omits it.
        /// </summary>
        public List<DefinitionItem> DefinitionItems { get; set; }
    }
}
