namespace _formatki
{
    /// <summary>
    /// Help texts (tooltips) of the A2C screens.
    /// </summary>
    public static class a2ch_podpowiedzi
    {
        /// <summary>{0}: a new line, {1}: parametry_produktu_cala_tabela_opis.</summary>
        public static string parametry_produktu_cala_tabela = "Parametry produktu{0}{1}";
        public static string parametry_produktu_cala_tabela_opis = "Zaznacz parametr dystrybutora i skopiuj go do moich parametrów; wartość moich parametrów można zmienić w kolumnie wartości.";
    }
}
