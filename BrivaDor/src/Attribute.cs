namespace BrivaDor
{
    /// <summary>
    /// Atribut (nom i valor) d'un tag llegit per XmlTagReader.
    /// </summary>
    public class Attribute : Tag
    {
    }
}
