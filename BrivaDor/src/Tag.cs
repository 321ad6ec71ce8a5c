using System;

namespace BrivaDor
{
    /// <summary>
    /// Classe amb la qual es treballa per a formatejar els tags de la taula d'atributs. Permet un recorregut molt més eficient.
    /// </summary>
    public class Tag
    {
        #region Attributes
        /// <summary>
        /// Both fields start null, so getValue throws until setValue has been given a string.
        /// </summary>
        private string name = null;
        private string value = null;
        #endregion

        #region Getters
        /// <summary>
        /// Retorna el nom del tag actual sense els caràcters delimitadors ni barra baixa.
        /// </summary>
        public string getName()
        {
            return name;
        }

        /// <summary>
        /// Retorna el valor del tag actual sense els caràcters delimitadors.
        /// </summary>
        public string getValue()
        {
            string value = this.value;
            // Removes every "&#x0;" occurrence of five characters each; for example, "a&#x0;b"
            // becomes "ab". The stored value is left unchanged.
            while (value.Contains("&#x0;"))//elimina els caràcter nuls. ej:  "&#x0;active Speedwatt"
                value = value.Substring(0, value.IndexOf("&#x0;")) + value.Substring(value.IndexOf("&#x0;") + 5);
            return value;
        }
        #endregion

        #region Setters
        /// <summary>
        /// Estableix el nom del tag.
        /// </summary>
        public void setName(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Estableix el valor del tag.
        /// </summary>
        public void setValue(string value)
        {
            this.value = value;
        }
        #endregion
    }
}
