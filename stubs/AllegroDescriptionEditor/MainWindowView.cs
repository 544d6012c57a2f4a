// Stand-in for the WPF description editor (AllegroDescriptionEditor, a separate program not in the sources):
// compile-only; kept out of Welvavo.exe because a WPF base type there breaks reflection over that assembly under Mono.
using System.Collections.Generic;
using AllegroDescriptionEditor.Definitions;

namespace AllegroDescriptionEditor.Views
{
    /// <summary>
    /// Compile-only stand-in of the WPF description editor's window: the members that 007 sets and reads.
    /// The editor itself (its XAML, sections and layouts) is not part of the sources; WPF does not exist
    /// under Mono, so this window can't be shown here (README).
    /// </summary>
    public class MainWindowView : System.Windows.Window
    {
        /// <summary>The descriptions to edit; the editor writes the edited text back into them.</summary>
        public List<DescriptionDefinition> Descriptions { get; set; } = new List<DescriptionDefinition>();

        /// <summary>When set, the editor neither adds nor loads other descriptions.</summary>
        public bool LockAddLoadResources { get; set; }
    }
}
