using System;
using System.Collections;

namespace BrivaDor
{
    /// <summary>
    /// Reads a whole file into memory and walks it token by token. tagBuffer is the stack of open
    /// tag names. attributes holds those of the last tag and is the same list instance returned by
    /// getAttributes, refilled on every tag.
    /// </summary>
    public class XmlTagReader
    {
        private string url = "";
        private string word;//paraula actual amb el que s'está treballant
        private bool init = false;
        private string tagName = "";
        private string value = "";
        private string name = "";
        private ArrayList tagBuffer = new ArrayList();//Array de registres per a poder controlar la profunditat
        private ArrayList attributes = new ArrayList();//Array d'atributs
        private string buffer = "";
        private int pointer = 0;
        private Tag actualTag = new Tag();

        #region Constructors
        /// <summary>
        /// Constructor de l'objecte que s'encarrega de llegir les dades d'un fitxer XML renderitzat.
        /// </summary>
        /// <param name="url">ruta on es troba el fitxer a llegir</param>
        public XmlTagReader(string url)
        {
            this.url = url;
        }
        #endregion

        #region Getters
        /// <summary>
        /// Retorna l'última paraula del buffer que s'ha llegit amb la funció readWord().
        /// </summary>
        public string getWord()
        {
            return word;
        }
        #endregion

        #region Setters
        public void setUrl(string url)
        {
            this.url = url;
        }
        #endregion

        #region Metodes
        /// <summary>
        /// Retorna la ruta del buffer que és llegit
        /// </summary>
        public string getUrl()
        {
            return url;
        }

        /// <summary>
        /// Retorna si el objecte s'ha llegit. S'utilitza per a controlar si es pot començar a llegir el buffer.
        /// </summary>
        public bool isInit()
        {
            return init;
        }

        /// <summary>
        /// Obre el buffer que ha de ser llegit.
        /// </summary>
        public bool open()
        {
            try
            {
                buffer = System.IO.File.ReadAllText(url);
                // Only the text and the position are reset here; the tag stack, attributes and
                // current tag keep whatever earlier reads left.
                pointer = 0;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Funció mitjançant la qual es pot obtenir en qualsevol moment la cadena amb la qual s'està treballant
        /// </summary>
        /// <returns>Retorna la cadena de caràcters amb la qual s'està treballant.</returns>
        public string getBuffer()
        {
            return buffer;
        }

        /// <summary>
        /// Recorre tot el buffer comprovant que els tags estan ben oberts i tancats.
        /// </summary>
        /// <returns>
        /// Retorna true si el buffer s'ha pogut recórrer sense errors de parse, false en cas contrari
        /// </returns>
        public bool parse()
        {
            // parse moves the same pointer and stack that read uses, so afterwards the buffer is
            // consumed. Call open again before reading with read.
            try
            {
                bool end;
                do 
                {
                    end = readWord();//llegim la següent paraula del buffer
                    tagName = getTagName(word);//obtenim el nom del tag o '' si no és un tag (és un valor)
                    // At the end of the buffer readWord yields an empty word, and that is what
                    // stops the loop.
                    if (word.Length == 0)//si no s'ha obtingut res, abortem.
                        end = true;
                    else
                    {
                        if (word.Substring(0,1).CompareTo("<") == 0)//estem llegint un tag, guardem les dades en el tagBuffer i en la posició en la taula de dades
                        {
                            if (tagName.Substring(0, 1).CompareTo("/") == 0)//el tag és un cloc de tag, eliminem l'últim tag afegit en el tagBuffer
                            {
                                // LastIndexOf equals Count - 1 only when the closing name is on
                                // top of the stack. With an empty stack both are -1, RemoveAt(-1)
                                // throws, and the catch turns that into false.
                                if (tagBuffer.LastIndexOf(tagName.Substring(1)) == tagBuffer.Count - 1)//si el cloc de tag correspon amb l'últim tag registrat, s'elimina. En cas contrari, s'atura l'algoritme, perque pot ser erroni el parse
                                    tagBuffer.RemoveAt(tagBuffer.Count - 1);
                                else
                                    return false;
                            }
                            else
                            {
                                //açò indica que és un tag que està tancat, per exemple <chameleon />
                                //Per tant, no registrem aquest tag en el tagBuffer
                                if (word.Substring(word.Length - 2, 1).CompareTo("/") == 0)
                                {
                                    if (!searchAttributes(word))
                                        return false;
                                }
                                else if (!word.StartsWith("<?") && !word.StartsWith("<!"))
                                {
                                    tagBuffer.Add(tagName);//afegim el tag al bufferTag

                                    if (!searchAttributes(word))//si s'han pogut trobar els attributs amb el tag, els assignem, en cas contrari, s'ha produit un error de parse i s'atura l'algoritme
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                } while (!end);//repetim fins que llegim tota la cadena de caràcters
                return tagBuffer.Count == 0;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Retorna els atributs del tag última lectura
        /// </summary>
        public ArrayList getAttributes()
        {
            return attributes;
        }

        /// <summary>
        /// Funció per a guardar en registres tots els atributs del tag amb el que s'està treballant. Si el tag no conté atributs, no s'ha
        /// de cridar aquesta funció, en cas contrari si no s'han pogut obtenir els atributs, s'aborta el parse
        /// </summary>
        public bool searchAttributes(string word)
        {
            int index;
            int i;
            Attribute attribute;

            String name = "";//nom de l'attribut
            String val = "";//valor de l'attribut

            attributes.Clear();
            // Expects name="value" with double quotes and no spaces around '='. For <a id="7">,
            // '=' is at 5 and the space before it at 2, so the name is "id". The value starts at
            // 7, past '=' and the opening quote, and ends at the quote at 8, giving "7". With no
            // '=', the list stays empty and true is returned.
            index = word.IndexOf("=");
            while (index != -1)//mentre s'hagin trobat attributs encara
            {
                //validem la integritat de l'attribut
                i = index;
                while (i > 0 && word.Substring(i, 1).CompareTo(" ") != 0)
                    i--;
                if (word.Substring(i, 1).CompareTo(" ") == 0)
                {
                    name = word.Substring(i + 1, index - i - 1);
                }
                else
                {
                    return false;//no s'ha trobat un espai entre tags, error de parse
                }
                i = index + 2;
                while (i < word.Length && word.Substring(i, 1).CompareTo("\"") != 0)
                    i++;
                if (i < word.Length && word.Substring(i, 1).CompareTo("\"") == 0)
                {
                    val = word.Substring(index + 2, i - index - 2);
                }
                else
                {
                    return false;//no s'ha trobat la cometa de tancament del valor, error de parse
                }

                attribute = new Attribute();
                attribute.setName(name);
                attribute.setValue(val);
                attributes.Add(attribute);
                // Dropping everything up to the closing quote makes the next IndexOf find the
                // following attribute.
                word = word.Substring(i + 1);//eliminem fins la cometa de tancament del valor
                index = word.IndexOf("=");//busquem el següent atribut
            }
            return true;
        }

        /// <summary>
        /// Retorna el nom del tag que ha estat formatejat correctament. 
        /// Aquest mètode utilitza b.Length, cal que estiguin ben diferenciats els espais en el tag, en cas contrari, no s'aconseguirà la totalitat de la cadena
        /// </summary>
        public string getTagName(string word)
        {
            int i;
            string tagName = "";
            char[] array = word.ToCharArray();

            // Stops at the first '>', space, or '/' past the second position. "<item id=\"1\">"
            // gives "item", "</item>" gives "/item", and both "<br/>" and "<br />" give "br". With
            // none of these characters present, or one at the first position, the result is "".
            // Meaningful only for words starting with '<'.
            for (i = 0; i < array.Length && (array[i] != '>') && array[i] != ' ' && (array[i] != '/' || i == 1); i++);
            if (i == 0)//si no hi ha un tancament del tag (array de caràcters del tag), no s'ha trobat cap tag, s'ha trobat dades, no es farà res!
                return "";
            else
            {
                if (i < array.Length)//si s'ha trobat el tancament del tag en el word, separem el nom del tag fins al tancament
                    tagName = word.Substring(1, i - 1);
            }
            return tagName;
        }

        /// <summary>
        /// Mètode per a llegir la pròxima paraula que és retornada per a ser formatejada
        /// </summary>
        public bool readWord()
        {
            string word = "";//paraula a retornar
            bool end = false;//indica si una paraula ha estat llegida, perquè cal diferenciar els paràmetres d'un tag i trencar per a ser retornat
            string c = "";

            // Yields one token: either a tag up to and including '>', or text up to the next '<',
            // which is left for the next call. A '<' starts a word only while the word is still
            // empty.
            while (pointer < buffer.Length && !end)
            {
                char[] charBuffer = buffer.Substring(pointer, 1).ToCharArray();
                // Line breaks and the spaces that follow them become one space inside a token, and
                // are dropped at its start or before a '<'. Spaces inside a line are kept in text
                // values.
                if (charBuffer[0] == '\r' || charBuffer[0] == '\n')
                {
                    pointer++;
                    if (pointer < buffer.Length)
                    {
                        do
                        {
                            charBuffer = buffer.Substring(pointer, 1).ToCharArray();
                            if (charBuffer[0] == ' ')
                                pointer++;
                        } while (charBuffer[0] == ' ' && pointer < buffer.Length);
                    }
                    if (word.Length > 0 && pointer < buffer.Length && "<\r\n".IndexOf(buffer[pointer]) == -1)
                        word = word + " ";
                }
                else
                {
                    c = buffer.Substring(pointer, 1);

                    if (c.CompareTo(">") == 0)//és el final d'un tag, afegim el tancament.
                    {
                        word = word + c;
                        pointer++;
                        end = true;//hem trobat el final de la paraula, l'algoritme es pot aturar
                    }

                    if (c.CompareTo("<") == 0)//si s'ha trobat un principi de tag, hem de comprobar si el word no està buit, si no ho està 
                    {
                        if (word.CompareTo("") == 0)//implica que és un solt "<" i l'ha de registrar, en cas contrari, implica que és el principi d'un nou tag i que el word que s'ha retornat és un valor.
                        {
                            word = word + c;
                            pointer++;
                        }
                        else
                            end = true;
                    }

                    if (c.CompareTo("<") != 0 && c.CompareTo(">") != 0)
                    {
                        word = word + c;
                        pointer++;
                    }
                }
            }
            this.word = word;//registre per a reobtenir la paraula el pròxim cop
            if (pointer == buffer.Length - 1)
                return true;
            return false;
        }

        /// <summary>
        /// Procés final de parse. Realitza la lectura i comproba si és un tag o valor.
        /// Si és un tag, registra el tag on es troba mitjançant la taula de dades actualTag, diferenciant entre tags d'obertura i tancament.
        /// Si és un valor el guarda en el buffer de dades, per a ser retornat posteriorment.
        /// </summary>
        /// <returns>Retorna true si s'ha acabat la lectura de la cadena, false en cas contrari. Un error de parse llança una excepció.</returns>
        public bool read()
        {
            // Handles one token per call and returns the end flag from readWord, which is forced
            // to true when the token is empty.
            bool end;
            end = readWord();
            tagName = getTagName(word);//llegim el nom del tag
            if (word.Length == 0)//si no s'ha obtingut res, abortem.
                end = true;
            else
            {
                if (word.Substring(0, 1).CompareTo("<") == 0)//estem llegint un tag, guardem les dades en el tagBuffer i en la posició en la taula de dades
                {
                    // A closing tag makes the parent, now on top of the stack, current with an
                    // empty value, or leaves an empty name at the root, and clears the attributes.
                    // read has no catch: a parse error, or a closing tag with an empty stack,
                    // throws to the caller.
                    if (tagName.Substring(0, 1).CompareTo("/") == 0)//el tag és un cloc de tag, eliminem l'últim tag afegit en el tagBuffer
                    {
                        if (tagBuffer.LastIndexOf(tagName.Substring(1)) == tagBuffer.Count-1)//si el cloc de tag correspon amb l'últim tag registrat, s'elimina. En cas contrari, s'atura l'algoritme, perque pot ser erroni el parse
                        {
                            tagBuffer.RemoveAt(tagBuffer.Count - 1);

                            if (tagBuffer.Count > 0)
                            {
                                actualTag.setName((string)tagBuffer[tagBuffer.Count - 1]);
                                actualTag.setValue("");
                            }
                            else
                            {
                                actualTag.setName("");
                                actualTag.setValue("");
                            }
                            attributes.Clear();
                        }
                        else
                        {
                            throw new Exception("Error de parse: " + word);
                        }
                    }
                    else 
                    {
                        //açò indica que és un tag que està tancat, per exemple <chameleon />
                        //Per tant, no registrem aquest tag en el tagBuffer
                        if (word.Substring(word.Length - 2, 1).CompareTo("/") == 0)
                        {
                            if (!searchAttributes(word))
                                throw new Exception("Error de parse: " + word);
                            // Self-closing tags become current but are never pushed, so the next
                            // closing tag pops their parent.
                            actualTag.setName(tagName);
                            actualTag.setValue("");
                        }
                        else if (!word.StartsWith("<?") && !word.StartsWith("<!"))
                        {
                            tagBuffer.Add(tagName);//afegim el tag al bufferTag

                            if (!searchAttributes(word))//si s'han pogut trobar els attributs amb el tag, els assignem, en cas contrari, s'ha produit un error de parse i s'atura l'algoritme
                            {
                                throw new Exception("Error de parse: " + word);
                            }

                            actualTag.setName(tagName);
                            actualTag.setValue("");
                        }
                    }
                }
                else//no és un tag, és un valor.
                {
                    // Text is stored as the value of the current tag, spaces included.
                    actualTag.setValue(word);
                }
            }
            return end;
        }

        /// <summary>
        /// Retorna si un tag ha estat formatejat o conté valor. Utilitzar després de cridar optenirValor per a formatejar el tag.
        /// </summary>
        public bool isValue()
        {
            if (value.CompareTo("") != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Retorna el valor del tag amb el que s'està treballant. Implica un parse previ.
        /// </summary>
        public string getValue()
        {
            return value;
        }

        /// <summary>
        /// Retorna el nom del tag sense cap delimitador amb el que s'està treballant actualment.
        /// </summary>
        public string getName()
        {
            return name;
        }

        /// <summary>
        /// Retorna el tag actual que s'ha obtingut del xml.
        /// </summary>
        public Tag getActualTag()
        {
            return actualTag;
        }

        public string getPreviousTagName()
        {
            // Returns the second entry from the top of the stack, or "" with fewer than two open
            // tags. A current self-closing tag is not on the stack, so this then returns the name
            // two levels above it.
            if (tagBuffer.Count < 2)
                return "";

            return (string)tagBuffer[tagBuffer.Count - 2];
        }
        #endregion

    }
}
