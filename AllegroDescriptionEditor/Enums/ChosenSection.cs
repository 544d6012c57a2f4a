/*
 * Names six text and combo box layouts, numbered from one, so zero matches none.
 */
namespace AllegroDescriptionEditor.Enums
{
    public enum ChosenSection
    {
        OnlyText = 1,
        OnlyComboBox = 2,
        TextAndComboBox = 3,
        ComboBoxAndText = 4,
        ComboBoxAndComboBox = 5,
        TextAndText = 6,
    }
}
