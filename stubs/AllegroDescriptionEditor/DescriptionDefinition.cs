// Stand-in for the WPF description editor's description entry (see MainWindowView.cs).
namespace AllegroDescriptionEditor.Definitions
{
    /// <summary>One description handed to the description editor.</summary>
    public class DescriptionDefinition
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
