namespace Alnevan.Logex.Utilities
{
    /// <summary>
    /// The filter of a selection screen: a value picked on the screen before, which the query
    /// matches exactly, or a text typed into the search box, which it matches in part.
    /// </summary>
    public class DEMSelectScreenSetParameter
    {
        private string m_selectedValue;
        private string m_enteredValue;

        public void Clean()
        {
            m_selectedValue = null;
            m_enteredValue = null;
        }

        public void SetValuesForSelectionScreen(string selectedValue)
        {
            m_selectedValue = selectedValue;
            m_enteredValue = null;
        }

        /// <summary>
        /// A typed text replaces the filter; an empty one brings back the value picked before.
        /// </summary>
        public void RestoreValuesOrOverwrite(string enteredValue)
        {
            m_enteredValue = string.IsNullOrEmpty(enteredValue) ? null : enteredValue;
        }

        /// <summary>
        /// The typed text, for queries that only search.
        /// </summary>
        public string GetEnteredValue()
        {
            return m_enteredValue;
        }

        public string GetEnteredValueCountries(ref bool isAbsoluteMatch)
        {
            return GetValueForQuery(out isAbsoluteMatch);
        }

        /// <summary>
        /// The filter value; isAbsoluteMatch tells that it was picked, not typed.
        /// </summary>
        public string GetValueForQuery(out bool isAbsoluteMatch)
        {
            isAbsoluteMatch = m_enteredValue == null && m_selectedValue != null;
            return m_enteredValue ?? m_selectedValue;
        }

        /// <summary>
        /// The filter as the screen's label shows it, or the given text when there is none.
        /// </summary>
        public string GetValueForLabel(string noFilterText)
        {
            return m_enteredValue ?? m_selectedValue ?? noFilterText;
        }
    }
}
