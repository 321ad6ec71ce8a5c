/*
 * Loads and saves a meter configuration as an XML file whose root element is SoftWattFile, copying
 * every value between the XML and the shared FrmPrincipal.config object, whose temporal-prefixed
 * fields serve as the working copy. ObrirXML opens a file, checks the root and its softVersion
 * attribute, and sends the root to one of two reader sets: the OLD readers take values from
 * attributes, the others from the text of child elements. GuardarXML builds a new document with
 * the Crea writers, which emit only the child-element layout, in the same section order the
 * readers use. Both take an opcio value where 0 means the whole configuration, 1 only contract
 * seasons and 2 only contract holidays. Readers skip sections that are absent but let conversion
 * errors escape to the caller, except the two Outputs readers, which catch them.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.Globalization;

namespace BrivaDor
{
    /// <summary>
    /// Holds no fields of its own; every value read or written lives in FrmPrincipal.config, so a
    /// load overwrites only the fields whose XML it finds and leaves all others as they were, and
    /// any number of instances share that one target.
    /// </summary>
    public class SoftWattFitxer
    {
        /// <summary>
        /// Obrim un fitxer XML
        /// </summary>
        /// <param name="nom">Nom del fitxer XML</param>
        /// <param name="opcio">Que volem obrir: 0 - Fitxer complet, 1 - Temporades, 2 - Festius</param>
        /// <returns>True si s'obre correctament, false en l'altre cas</returns>
        public bool ObrirXML(string nom, int opcio, int numeroCon)
        {
            // Fills the shared configuration from the file at nom and returns whether the file
            // could be used. It returns false only when the file cannot be opened or its root is
            // not SoftWattFile; a file with some or all sections absent still returns true,
            // leaving those parts of the configuration unchanged. A reader that meets text it
            // cannot convert throws, and that exception is not caught here, so it reaches the
            // caller with the sections read so far already applied. numeroCon names the contract
            // slot to fill when opcio is 1 or 2.
            XmlDocument doc = null;
            // OpenXMLFile hands the parsed document back through the ref argument; when it reports
            // failure the method returns before any configuration field has been touched.
            if (!FileLibrary.FileLibrary.OpenXMLFile(nom, ref doc))
            {
                return false;
            }

            
            IFormatProvider culture = new CultureInfo("es-ES", true);
            // Agafem l'element arrel amb el qual obrirem el treball
            XmlElement nodeArrel = doc.DocumentElement;
            // The name test is exact and case-sensitive; any other root returns false before a
            // single field is written, so there is never a partial load from a foreign file.
            if (nodeArrel.Name == "SoftWattFile")
            {
                // GetAttribute returns an empty string when softVersion is absent, and an empty
                // string sorts below "4.2.0", so such a file goes to the attribute-based readers.
                // CompareOrdinal compares character codes one by one rather than version numbers:
                // "4.1.9" and "3.9" go to the older readers, "4.2.0" and "4.3" to the newer ones,
                // and "4.10.0" counts as older than "4.2.0" because '1' is below '2'.
                string sVersio = nodeArrel.GetAttribute("softVersion");
                // Carregem els fitxers antics su es versions anteriors a la 4.2.0
                if (String.CompareOrdinal(sVersio, "4.2.0") < 0)
                {
                    // With opcio 0 every section is read in a fixed order that ends with the
                    // tariff contracts. The older layout has no GeographicCoord reader, so
                    // temporalGmt, temporalLatitude and temporalLongitud keep whatever values they
                    // held before this load.
                    if (opcio == 0)
                    {
                        ObreElementDeviceOLD(doc, nodeArrel);
                        ObreElementCommunicationsOLD(doc, nodeArrel);
                        ObreElementProtocolOLD(doc, nodeArrel);
                        ObreElementOutputsOLD(doc, nodeArrel);
                        ObreElementLoadProfileOLD(doc, nodeArrel);
                        ObreElementRatiosOLD(doc, nodeArrel);
                        ObreElementSyncronizationOLD(doc, nodeArrel);
                        ObreElementDayLightSavingOLD(doc, nodeArrel);
                        ObreElementIcpOLD(doc, nodeArrel);
                        ObreElementIdentifierOLD(doc, nodeArrel);
                        ObreElementClosingsOLD(doc, nodeArrel);
                        ObreElementQualityOLD(doc, nodeArrel);
                        ObreElementCalidadCTOLD(doc, nodeArrel);
                        // The tariff reader gets opcio and numeroCon too; with opcio 0 numeroCon
                        // is ignored there, because each contract's slot comes from the contract
                        // attribute stored in the file.
                        ObreElementTariffContractOLD(doc, nodeArrel, opcio, numeroCon);
                    }
                    else
                    {
                        // Any opcio other than 0 reads only the tariff contracts. Values other
                        // than 1 and 2 still reach the tariff reader but match none of its
                        // branches, so nothing is loaded and the call still returns true.
                        ObreElementTariffContractOLD(doc, nodeArrel, opcio, numeroCon);
                    }
                }
                else
                {
                    // Files from 4.2.0 on store each value as the text of a child element instead
                    // of an attribute, so this branch uses the readers without the OLD suffix; the
                    // order of sections is the one GuardarXML writes.
                    if (opcio == 0)
                    {
                        ObreElementDevice(doc, nodeArrel);
                        ObreElementCommunications(doc, nodeArrel);
                        ObreElementProtocol(doc, nodeArrel);
                        ObreElementOutputs(doc, nodeArrel);
                        ObreElementLoadProfile(doc, nodeArrel);
                        ObreElementRatios(doc, nodeArrel);
                        ObreElementSyncronization(doc, nodeArrel);
                        ObreElementDayLightSaving(doc, nodeArrel);
                        ObreElementIcp(doc, nodeArrel);
                        ObreElementIdentifier(doc, nodeArrel);
                        ObreElementClosings(doc, nodeArrel);
                        ObreElementQuality(doc, nodeArrel);
                        ObreElementCalidadCT(doc, nodeArrel);
                        // GeographicCoord exists only in the element-based layout and is read just
                        // before the contracts, matching the position where GuardarXML writes it.
                        ObreElementGeographicCoord(doc, nodeArrel);
                        ObreElementTariffContract(doc, nodeArrel, opcio, numeroCon);
                    }
                    else
                    {
                        // With opcio 1 or 2 only the seasons or holidays of slot numeroCon are
                        // replaced; device, communication, output and every other setting stays as
                        // it was before the call.
                        ObreElementTariffContract(doc, nodeArrel, opcio, numeroCon);
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Obrim l'element device del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementDevice(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the first Device element found anywhere under the root and copies each child
            // value it finds into the device fields. GetElementsByTagName searches all descendants
            // rather than direct children only, and the first match in document order is taken.
            // Each child is optional: a missing one leaves its field untouched, but a present one
            // whose text does not convert throws and ends the whole load.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Device");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // Code manufacturer
                    XmlElement devElement = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("codeManufacturer");
                    childNode = childNodesList.Item(0);
                    // Item(0) returns null when the tag is absent, and casting null to XmlElement
                    // gives null without an exception, so the test below is what makes each child
                    // optional.
                    devElement = (XmlElement)childNode;
                    // Convert.ToChar on a string needs exactly one character; an empty element or
                    // a two-character code throws FormatException. The writer stores the char with
                    // ToString, which yields one character, so a saved file always passes this
                    // step.
                    if (devElement != null)
                        FrmPrincipal.config.temporalCodeManufacturer = Convert.ToChar(devElement.InnerText);
                    
                    // Model
                    childNodesList = elementXML.GetElementsByTagName("codeModel");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // codeModel is copied as plain text with no conversion, so an empty element
                    // simply gives an empty model string.
                    if (devElement != null)
                        FrmPrincipal.config.temporalModelDevice = devElement.InnerText;
                    
                    // Firmware version
                    childNodesList = elementXML.GetElementsByTagName("firmwareVer1");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // Each of the three firmware parts is converted to a byte on its own, so each
                    // must be a decimal from 0 to 255; a value such as 300 or -1 throws
                    // OverflowException and "1.2" throws FormatException.
                    if (devElement != null)
                        FrmPrincipal.config.temporalVerMajorFirmware = Convert.ToByte(devElement.InnerText);

                    childNodesList = elementXML.GetElementsByTagName("firmwareVer2");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    if (devElement != null)
                        FrmPrincipal.config.temporalVerMinFirmware = Convert.ToByte(devElement.InnerText);

                    childNodesList = elementXML.GetElementsByTagName("firmwareVer3");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    if (devElement != null)
                        FrmPrincipal.config.temporalVerCorrectionFirmware = Convert.ToByte(devElement.InnerText);

                   // Serial number
                    childNodesList = elementXML.GetElementsByTagName("serial");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // The serial is an unsigned 32-bit number, so it must lie between 0 and
                    // 4294967295; a negative value or a larger one throws OverflowException.
                    if (devElement != null)
                        FrmPrincipal.config.temporalNumSerial = Convert.ToUInt32(devElement.InnerText);
                    
                    // Standard date
                    childNodesList = elementXML.GetElementsByTagName("dateStandard");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // dateStandard is kept as the raw text of the element, not parsed as a date,
                    // so any content is accepted and written back unchanged.
                    if (devElement != null)
                        FrmPrincipal.config.temporalDateStandard = devElement.InnerText;

                    // Version protocol
                    childNodesList = elementXML.GetElementsByTagName("dateProtocolVer");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // DateTime.Parse uses the current culture, and the writer stores this date
                    // with the short "d" pattern of the current culture. Files therefore read back
                    // as saved only under a culture with the same day and month order: text
                    // written as 03/04/2020 with the day first reads as the fourth of March under
                    // a culture that puts the month first.
                    if (devElement != null)
                        FrmPrincipal.config.temporalDateVerProtocol.DateConfig = DateTime.Parse(devElement.InnerText);
                    
                    // Status battery
                    childNodesList = elementXML.GetElementsByTagName("statusBat");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // The battery status is a plain byte from 0 to 255 and is written back by
                    // CreaElementDevice with ToString.
                    if (devElement != null)
                        FrmPrincipal.config.temporalStatusBatery = Convert.ToByte(devElement.InnerText);
                    
                    // Types of contracts: activeContract1
                    childNodesList = elementXML.GetElementsByTagName("activeContract1");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // The three activeContract elements fill positions 0, 1 and 2 of
                    // temporalActContract; activeContract1 goes to index 0, so the element number
                    // is one above the array index.
                    if (devElement != null)
                        FrmPrincipal.config.temporalActContract[0] = Convert.ToByte(devElement.InnerText);

                    // activeContract2
                    childNodesList = elementXML.GetElementsByTagName("activeContract2");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    if (devElement != null)
                        FrmPrincipal.config.temporalActContract[1] = Convert.ToByte(devElement.InnerText);

                    // Types of contracts: activeContract3
                    childNodesList = elementXML.GetElementsByTagName("activeContract3");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    if (devElement != null)
                        FrmPrincipal.config.temporalActContract[2] = Convert.ToByte(devElement.InnerText);

                    // Types of contracts: model
                    childNodesList = elementXML.GetElementsByTagName("model");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // When model is present and not empty, its first 12 characters are copied one
                    // by one into temporalModel; text shorter than 12 characters makes Substring
                    // throw ArgumentOutOfRangeException, and characters past the twelfth are
                    // ignored. An empty element keeps the 12 stored characters, which lets a file
                    // without a model leave the current one in place.
                    if (devElement != null)
                    {
                        string tmp = devElement.InnerText;
                        if(tmp != "")
                        {
                            for (int i = 0; i < 12; i++)
                                FrmPrincipal.config.temporalModel[i] = Convert.ToChar(tmp.Substring(i, 1));
                        }
                    }

                    // Types of contracts: dateManufacture
                    childNodesList = elementXML.GetElementsByTagName("dateManufacture");
                    childNode = childNodesList.Item(0);
                    devElement = (XmlElement)childNode;
                    // dateManufacture goes through the same culture-dependent parse as
                    // dateProtocolVer, and the writer also stores it with the short "d" pattern,
                    // so only the day survives.
                    if (devElement != null)
                        FrmPrincipal.config.temporalDateFab.DateConfig = DateTime.Parse(devElement.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Comunication del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementCommunications(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the Communications section, which holds three channel blocks, Port1, Port2 and
            // PortOptical, and one Modem block, each looked up under the Communications element. A
            // port block whose Program attribute is exactly "yes" supplies baud and bitsStopParity
            // as child elements; any other value, including a missing attribute, sets both fields
            // of that channel to 0. A port block that is absent leaves its channel untouched,
            // which differs from a block present with Program="no".
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Communications");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // Port1
                    llistaNodes = elementXML.GetElementsByTagName("Port1");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            // elementXML is moved from the Communications element onto the port
                            // element here, which is why each later block first resets it to node
                            // before searching.
                            elementXML = (XmlElement)childNode;
                            // Only the exact lower-case "yes" counts; this matches the writer,
                            // which sets Program to "no" when a channel's Baud is 0 and to "yes"
                            // otherwise.
                            if (elementXML.GetAttribute("Program") == "yes")
                            {
                                XmlElement node30 = null;
                                XmlNodeList childNodeList3 = null;
                                XmlNode childNode3 = null;
                                childNodeList3 = elementXML.GetElementsByTagName("baud");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalCompChannel.Baud = Convert.ToByte(node30.InnerText);
                                childNodeList3 = elementXML.GetElementsByTagName("bitsStopParity");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalCompChannel.BitsStopParity = Convert.ToByte(node30.InnerText);

                                node30 = null;
                                childNodeList3 = null;
                                childNode3 = null;
                            }
                            else
                            {
                                // Zeroing both fields mirrors the writer: a channel saved with
                                // Baud 0 has no baud or bitsStopParity children, so it reads back
                                // as Baud 0 and BitsStopParity 0, whatever BitsStopParity held
                                // when it was saved.
                                FrmPrincipal.config.temporalCompChannel.Baud = (byte)0;
                                FrmPrincipal.config.temporalCompChannel.BitsStopParity = (byte)0;
                            }
                        }
                    }
                    
                    // Port2
                    elementXML = (XmlElement)node;
                    // The line above resets elementXML to the Communications element, because the
                    // Port1 branch left it on Port1; without that reset Port2 would be searched
                    // for inside Port1 and never found.
                    llistaNodes = elementXML.GetElementsByTagName("Port2");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            elementXML = (XmlElement)childNode;
                            if (elementXML.GetAttribute("Program") == "yes")
                            {
                                XmlElement node30 = null;
                                XmlNodeList childNodeList3 = null;
                                XmlNode childNode3 = null;
                                childNodeList3 = elementXML.GetElementsByTagName("baud");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalUsrChannel.Baud = Convert.ToByte(node30.InnerText);
                                childNodeList3 = elementXML.GetElementsByTagName("bitsStopParity");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalUsrChannel.BitsStopParity = Convert.ToByte(node30.InnerText);

                                node30 = null;
                                childNodeList3 = null;
                                childNode3 = null;
                            }
                            else
                            {
                                FrmPrincipal.config.temporalUsrChannel.Baud = (byte)0;
                                FrmPrincipal.config.temporalUsrChannel.BitsStopParity = (byte)0;
                            }
                        }
                    }
                    
                    // PortOptical
                    elementXML = (XmlElement)node;
                    // PortOptical fills temporalOptChannel; as with the other ports, elementXML
                    // was reset to Communications just above so the search starts from the
                    // section, not from Port2.
                    llistaNodes = elementXML.GetElementsByTagName("PortOptical");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            elementXML = (XmlElement)childNode;
                            if (elementXML.GetAttribute("Program") == "yes")
                            {
                                XmlElement node30 = null;
                                XmlNodeList childNodeList3 = null;
                                XmlNode childNode3 = null;
                                childNodeList3 = elementXML.GetElementsByTagName("baud");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalOptChannel.Baud = Convert.ToByte(node30.InnerText);
                                childNodeList3 = elementXML.GetElementsByTagName("bitsStopParity");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalOptChannel.BitsStopParity = Convert.ToByte(node30.InnerText);

                                node30 = null;
                                childNodeList3 = null;
                                childNode3 = null;
                            }
                            else
                            {
                                FrmPrincipal.config.temporalOptChannel.Baud = (byte)0;
                                FrmPrincipal.config.temporalOptChannel.BitsStopParity = (byte)0;
                            }
                        }
                    }
                    
                    // Modem
                    elementXML = (XmlElement)node;
                    // The Modem block has no Program attribute and is read whenever present; its
                    // absence leaves temporalModemString and temporalModeSendModem unchanged.
                    llistaNodes = elementXML.GetElementsByTagName("Modem");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            elementXML = (XmlElement)childNode;
                            XmlElement node30 = null;
                            XmlNodeList childNodeList3 = null;
                            XmlNode childNode3 = null;
                            childNodeList3 = elementXML.GetElementsByTagName("string");
                            childNode3 = childNodeList3.Item(0);
                            node30 = (XmlElement)childNode3;
                            // The string element must hold at least 20 characters: exactly the
                            // first 20 are copied into temporalModemString, any further ones are
                            // ignored, and shorter text, empty included, makes Substring throw.
                            // The writer always emits 20 characters by joining the 20 stored
                            // chars, so a saved file meets this.
                            if (node30 != null)
                            {
                                string tmp = node30.InnerText;
                                for (int i = 0; i < 20; i++)
                                    FrmPrincipal.config.temporalModemString[i] = Convert.ToChar(tmp.Substring(i, 1));
                            }
                            childNodeList3 = elementXML.GetElementsByTagName("modeSend");
                            childNode3 = childNodeList3.Item(0);
                            node30 = (XmlElement)childNode3;
                            // modeSend is converted to a byte and is independent of the string
                            // element; either may be present without the other.
                            if (node30 != null)
                                FrmPrincipal.config.temporalModeSendModem = Convert.ToByte(node30.InnerText);

                            node30 = null;
                            childNode3 = null;
                            childNodeList3 = null;
                        }
                    }
                }
            }

            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Protocol del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementProtocol(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the Protocol section, whose children are named value1 to value4 and feed
            // temporalReeAddressLink, temporalReeAddressPM, temporalReeKeyRead and
            // temporalReeKeyWrite in that order. The searches run on the Protocol element itself,
            // so the value1 to value4 children of CalidadCT elsewhere in the file are never picked
            // up here.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Protocol");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    // ReeAddressLink
                    XmlElement protElement = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("value1");
                    childNode = childNodesList.Item(0);
                    protElement = (XmlElement)childNode;
                    // The two addresses are unsigned 16-bit numbers, so value1 and value2 must lie
                    // from 0 to 65535; anything outside throws OverflowException.
                    if (protElement != null)
                        FrmPrincipal.config.temporalReeAddressLink = Convert.ToUInt16(protElement.InnerText);

                    // ReeAddressPM
                    childNodesList = elementXML.GetElementsByTagName("value2");
                    childNode = childNodesList.Item(0);
                    protElement = (XmlElement)childNode;
                    if (protElement != null)
                        FrmPrincipal.config.temporalReeAddressPM = Convert.ToUInt16(protElement.InnerText);

                    // ReeKeyRead
                    childNodesList = elementXML.GetElementsByTagName("value3");
                    childNode = childNodesList.Item(0);
                    protElement = (XmlElement)childNode;
                    // The two keys are unsigned 32-bit numbers, so value3 and value4 accept 0 to
                    // 4294967295 and are written back by the writer as plain decimal text.
                    if (protElement != null)
                        FrmPrincipal.config.temporalReeKeyRead = Convert.ToUInt32(protElement.InnerText);

                    // ReeKeyWrite
                    childNodesList = elementXML.GetElementsByTagName("value4");
                    childNode = childNodesList.Item(0);
                    protElement = (XmlElement)childNode;
                    if (protElement != null)
                        FrmPrincipal.config.temporalReeKeyWrite = Convert.ToUInt32(protElement.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Outputs del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementOutputs(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Rebuilds temporalOutput from the Outputs section: numOutputs sizes a new array, then
            // the ConfigOutput elements, in document order, fill the entries with the same
            // position. Any exception inside, such as a missing or non-numeric numOutputs or a bad
            // child value, shows the msg_Info23 message in a modal dialog and sets temporalOutput
            // to null instead of passing the exception on.
            try
            {
                XmlNodeList llistaNodes = null;
                XmlNode node = null;
                XmlNode childNode = null;
                XmlElement elementXML = null;
                llistaNodes = nodeArrel.GetElementsByTagName("Outputs");
                // When there is no Outputs element at all, this block is skipped and the array
                // already in temporalOutput is kept unchanged.
                if (llistaNodes.Count > 0)
                {
                    node = llistaNodes.Item(0);
                    if (node is XmlElement)
                    {
                        elementXML = (XmlElement)node;
                        // A missing numOutputs attribute gives an empty string, which
                        // Convert.ToInt16 rejects, sending control to the catch. A value of 0
                        // gives an empty array, and the loop below then reads nothing even if
                        // ConfigOutput elements exist.
                        int numOutput = Convert.ToInt16(elementXML.GetAttribute("numOutputs"));
                        FrmPrincipal.config.temporalOutput = new Iec870.ProtocolIec870.ConfOutput[numOutput];
                        llistaNodes = elementXML.GetElementsByTagName("ConfigOutput");
                        if (llistaNodes.Count > 0)
                        {
                            for (int i = 0; i < numOutput; i++)
                            {
                                // With fewer ConfigOutput elements than numOutputs, Item returns
                                // null for the extra positions and those entries keep the values
                                // the new array gave them; ConfigOutput elements beyond numOutputs
                                // are never read.
                                childNode = llistaNodes.Item(i);
                                if (childNode is XmlElement)
                                {
                                    elementXML = (XmlElement)childNode;

                                    XmlElement node30 = null;
                                    XmlNodeList childNodeList3 = null;
                                    XmlNode childNode3 = null;
                                    childNodeList3 = elementXML.GetElementsByTagName("num");
                                    childNode3 = childNodeList3.Item(0);
                                    node30 = (XmlElement)childNode3;
                                    // num and function are bytes; function must be read before the
                                    // test below, which decides which children this entry has.
                                    if (node30 != null)
                                        FrmPrincipal.config.temporalOutput[i].NumOutput = Convert.ToByte(node30.InnerText);
                                    childNodeList3 = elementXML.GetElementsByTagName("function");
                                    childNode3 = childNodeList3.Item(0);
                                    node30 = (XmlElement)childNode3;
                                    if (node30 != null)
                                        FrmPrincipal.config.temporalOutput[i].FunOutput = Convert.ToByte(node30.InnerText);

                                    // Function code 106 marks an entry whose settings sit in a
                                    // nested Astronomical block instead of the maximeter,
                                    // numberCon, numPerTariff, weightPulse and InfoComp children,
                                    // so those fields stay at their new-array values for such an
                                    // entry. If the function element is missing, FunOutput keeps
                                    // the value the fresh array gave it and the entry is handled
                                    // by the else branch.
                                    if (FrmPrincipal.config.temporalOutput[i].FunOutput == 106)
                                    {
                                        ObreElementAstronomical(xmlDocument, elementXML, i);
                                    }
                                    else
                                    {
                                        // For other codes the writer may have stored "1" instead
                                        // of the real value for numberCon, numPerTariff and
                                        // weightPulse, namely when the function is 5 or below, or
                                        // 100 or above; such entries read back as 1 in those three
                                        // fields, whatever they held before saving.
                                        childNodeList3 = elementXML.GetElementsByTagName("maximeter");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].Maximeter = Convert.ToByte(node30.InnerText);
                                        childNodeList3 = elementXML.GetElementsByTagName("numberCon");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].NumberCon = Convert.ToByte(node30.InnerText);
                                        childNodeList3 = elementXML.GetElementsByTagName("numPerTariff");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].NumPerTariff = Convert.ToByte(node30.InnerText);
                                        childNodeList3 = elementXML.GetElementsByTagName("weightPulse");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        // weightPulse and the five InfoComp values are unsigned
                                        // 16-bit, so each must lie from 0 to 65535; a larger
                                        // number reaches the catch and clears the whole array.
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].WeightPulse = Convert.ToUInt16(node30.InnerText);

                                        childNodeList3 = elementXML.GetElementsByTagName("InfoComp1");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].InfoComp1 = Convert.ToUInt16(node30.InnerText);
                                        childNodeList3 = elementXML.GetElementsByTagName("InfoComp2");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].InfoComp2 = Convert.ToUInt16(node30.InnerText);
                                        childNodeList3 = elementXML.GetElementsByTagName("InfoComp3");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].InfoComp3 = Convert.ToUInt16(node30.InnerText);
                                        childNodeList3 = elementXML.GetElementsByTagName("InfoComp4");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].InfoComp4 = Convert.ToUInt16(node30.InnerText);
                                        childNodeList3 = elementXML.GetElementsByTagName("InfoComp5");
                                        childNode3 = childNodeList3.Item(0);
                                        node30 = (XmlElement)childNode3;
                                        if (node30 != null)
                                            FrmPrincipal.config.temporalOutput[i].InfoComp5 = Convert.ToUInt16(node30.InnerText);
                                        node30 = null;
                                        childNodeList3 = null;
                                        childNode3 = null;
                                    }
                                }
                            }
                        }
                    }
                }

                llistaNodes = null;
                childNode = null;
                elementXML = null;
                node = null;
                nodeArrel = null;
                xmlDocument = null;
            }
            catch (Exception)
            {
                // The catch also covers a failure halfway through the loop, so entries already
                // read are discarded together with the array, and later readers in ObrirXML still
                // run after the dialog is closed.
                FrmMissatge missatge = new FrmMissatge(Resources.Resources_Language.msg_Info23);
                missatge.ShowDialog();
                FrmPrincipal.config.temporalOutput = null;
            }
        }

        /// <summary>
        /// Fills the maneuver list and special dates of output index from the Astronomical block
        /// inside one ConfigOutput element, passed in as nodeArrel. numManeuver sizes a new
        /// Maneuver array filled from ConfigManeuver elements in order, and numSpecials bounds how
        /// many date elements are handed to SetDay. It is called only from ObreElementOutputs
        /// inside its try block, so a bad value here ends in that catch and nulls temporalOutput.
        /// </summary>
        private void ObreElementAstronomical(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;

            // Astronomical
            llistaNodes = nodeArrel.GetElementsByTagName("Astronomical");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    XmlElement node30 = null;
                    XmlNodeList childNodeList3 = null;
                    XmlNode childNode3 = null;
                    childNodeList3 = elementXML.GetElementsByTagName("numManeuver");
                    childNode3 = childNodeList3.Item(0);
                    node30 = (XmlElement)childNode3;
                    if (node30 != null)
                        FrmPrincipal.config.temporalOutput[index].NumManeuver = Convert.ToByte(node30.InnerText);
                    // The Maneuver array is always replaced, even when numManeuver was missing.
                    // With NumManeuver 3 and only two ConfigManeuver elements, Item(2) returns
                    // null and the third maneuver keeps its default values.
                    FrmPrincipal.config.temporalOutput[index].Maneuver = new Iec870.ProtocolIec870.ConfManeuver[FrmPrincipal.config.temporalOutput[index].NumManeuver];
                    // Maneuver
                    llistaNodes = elementXML.GetElementsByTagName("ConfigManeuver");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < FrmPrincipal.config.temporalOutput[index].NumManeuver; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;

                                childNodeList3 = elementXML.GetElementsByTagName("ModeManeuver");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalOutput[index].Maneuver[i].ModeManeuver = Convert.ToInt16(node30.InnerText);
                                childNodeList3 = elementXML.GetElementsByTagName("Displacement");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalOutput[index].Maneuver[i].Displacement = Convert.ToInt16(node30.InnerText);
                                childNodeList3 = elementXML.GetElementsByTagName("Time");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalOutput[index].Maneuver[i].Time = Convert.ToUInt16(node30.InnerText);
                                childNodeList3 = elementXML.GetElementsByTagName("TypeManeuver");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                // Convert.ToBoolean accepts "True" or "False" in any letter case,
                                // which is what the writer's bool ToString produces; "1" or "yes"
                                // throws FormatException.
                                if (node30 != null)
                                    FrmPrincipal.config.temporalOutput[index].Maneuver[i].TypeManeuver = Convert.ToBoolean(node30.InnerText);
                                childNodeList3 = elementXML.GetElementsByTagName("TypeDay");
                                childNode3 = childNodeList3.Item(0);
                                node30 = (XmlElement)childNode3;
                                if (node30 != null)
                                    FrmPrincipal.config.temporalOutput[index].Maneuver[i].TypeDay = Convert.ToInt16(node30.InnerText);
                            }
                        }
                    }

                    // node is still the Astronomical element, so resetting elementXML to it makes
                    // numSpecials and the dates come from the Astronomical block rather than from
                    // the last ConfigManeuver read.
                    elementXML = (XmlElement)node;
                    childNodeList3 = elementXML.GetElementsByTagName("numSpecials");
                    childNode3 = childNodeList3.Item(0);
                    node30 = (XmlElement)childNode3;
                    if (node30 != null)
                        FrmPrincipal.config.temporalOutput[index].NumEspecials = Convert.ToByte(node30.InnerText);

                    // Dates Specials
                    childNodeList3 = elementXML.GetElementsByTagName("date");
                    // The date search covers all descendants of the Astronomical block; maneuver
                    // children are named ModeManeuver, Displacement, Time, TypeManeuver and
                    // TypeDay, so only the special-day elements match.
                    if (childNodeList3.Count > 0)
                    {
                        // The loop runs NumEspecials times; when fewer date elements exist, Item
                        // returns null for the rest and SetDay is not called for those positions.
                        for (int i = 0; i < FrmPrincipal.config.temporalOutput[index].NumEspecials; i++)
                        {
                            childNode = childNodeList3.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                // Each date is parsed in the current culture and stored at
                                // position i through SetDay; the writer emits these dates with
                                // their time at midnight, so the time part read back is 00:00.
                                FrmPrincipal.config.temporalOutput[index].SetDay(DateTime.Parse(elementXML.InnerText), i);
                            }
                        }
                    }
                }
            }

            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element LoadProfile del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementLoadProfile(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads curve1 and curve2 of LoadProfile into positions 0 and 1 of
            // temporalPeriodCurve; each is optional and must fit a byte from 0 to 255.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("LoadProfile");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // Period curve 1
                    XmlElement loadProElement = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("curve1");
                    childNode = childNodesList.Item(0);
                    loadProElement = (XmlElement)childNode;
                    if (loadProElement != null)
                        FrmPrincipal.config.temporalPeriodCurve[0] = Convert.ToByte(loadProElement.InnerText);

                    // Period curve 2
                    childNodesList = elementXML.GetElementsByTagName("curve2");
                    childNode = childNodesList.Item(0);
                    loadProElement = (XmlElement)childNode;
                    if (loadProElement != null)
                        FrmPrincipal.config.temporalPeriodCurve[1] = Convert.ToByte(loadProElement.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Ratios del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementRatios(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads primaryV, secondaryV, primaryC and secondaryC as unsigned 32-bit numbers; the
            // older reader takes the same four values as 16-bit numbers, so only this layout holds
            // values above 65535.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Ratios");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // RatioPrimaryV
                    XmlElement instElement = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("primaryV");
                    childNode = childNodesList.Item(0);
                    instElement = (XmlElement)childNode;
                    if (instElement != null)
                        FrmPrincipal.config.temporalPrimaryV = Convert.ToUInt32(instElement.InnerText);

                    // RatioSecondaryV
                    childNodesList = elementXML.GetElementsByTagName("secondaryV");
                    childNode = childNodesList.Item(0);
                    instElement = (XmlElement)childNode;
                    if (instElement != null)
                        FrmPrincipal.config.temporalSecondaryV = Convert.ToUInt32(instElement.InnerText);

                    // RatioPrimaryC
                    childNodesList = elementXML.GetElementsByTagName("primaryC");
                    childNode = childNodesList.Item(0);
                    instElement = (XmlElement)childNode;
                    // primaryC and secondaryC follow the same optional, unsigned 32-bit rule as
                    // the two V values above.
                    if (instElement != null)
                        FrmPrincipal.config.temporalPrimaryC = Convert.ToUInt32(instElement.InnerText);

                    // RatioSecondaryC
                    childNodesList = elementXML.GetElementsByTagName("secondaryC");
                    childNode = childNodesList.Item(0);
                    instElement = (XmlElement)childNode;
                    if (instElement != null)
                        FrmPrincipal.config.temporalSecondaryC = Convert.ToUInt32(instElement.InnerText);
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Syncronization del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementSyncronization(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // The Syncronization value is the element's own text, with no children; an element
            // present but empty throws FormatException because an empty string is not a number.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Syncronization");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalSynchroClock = Convert.ToByte(elementXML.InnerText);
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element DayLightSaving del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementDayLightSaving(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the seasonal change mode from modo and the two change dates from dateWS and
            // dateSW, each optional. The writer stores both dates with the default DateTime
            // ToString, which includes the time, so the time of day survives a round trip as long
            // as the culture is the same.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("DayLightSaving");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // Mode change seasonal
                    XmlElement dayElement = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("modo");
                    childNode = childNodesList.Item(0);
                    dayElement = (XmlElement)childNode;
                    if (dayElement != null)
                        FrmPrincipal.config.temporalModeChangeSeasonal = Convert.ToByte(dayElement.InnerText);

                    // dateChangeWS
                    childNodesList = elementXML.GetElementsByTagName("dateWS");
                    childNode = childNodesList.Item(0);
                    dayElement = (XmlElement)childNode;
                    if (dayElement != null)
                        FrmPrincipal.config.temporalDateChangeWS.DateConfig = DateTime.Parse(dayElement.InnerText);

                    // dateChangeSW
                    childNodesList = elementXML.GetElementsByTagName("dateSW");
                    childNode = childNodesList.Item(0);
                    dayElement = (XmlElement)childNode;
                    if (dayElement != null)
                        FrmPrincipal.config.temporalDateChangeSW.DateConfig = DateTime.Parse(dayElement.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Icp del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementIcp(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Fills five fields of temporalConfigIcp plus temporalCircuitbreaker and temporalIcp,
            // each as a byte and each optional. Element names differ from field names:
            // controlCirBreaker feeds EdControlCircuitBreaker, delay feeds EdDelay and sysRepAuto
            // feeds EdSysRepAuto, so renaming either side must keep the writer in step.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Icp");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // controlCircuitBreaker
                    XmlElement control = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("controlCirBreaker");
                    childNode = childNodesList.Item(0);
                    control = (XmlElement)childNode;
                    if (control != null)
                        FrmPrincipal.config.temporalConfigIcp.EdControlCircuitBreaker = Convert.ToByte(control.InnerText);

                    // edCurrentExc
                    childNodesList = elementXML.GetElementsByTagName("edCurrentExc");
                    childNode = childNodesList.Item(0);
                    control = (XmlElement)childNode;
                    if (control != null)
                        FrmPrincipal.config.temporalConfigIcp.EdCurrentExc = Convert.ToByte(control.InnerText);

                    // currentExc
                    childNodesList = elementXML.GetElementsByTagName("currentExc");
                    childNode = childNodesList.Item(0);
                    control = (XmlElement)childNode;
                    if (control != null)
                        FrmPrincipal.config.temporalConfigIcp.CurrentExc = Convert.ToByte(control.InnerText);

                    // edDelay
                    childNodesList = elementXML.GetElementsByTagName("delay");
                    childNode = childNodesList.Item(0);
                    control = (XmlElement)childNode;
                    if (control != null)
                        FrmPrincipal.config.temporalConfigIcp.EdDelay = Convert.ToByte(control.InnerText);

                    // edSysRepAuto
                    childNodesList = elementXML.GetElementsByTagName("sysRepAuto");
                    childNode = childNodesList.Item(0);
                    control = (XmlElement)childNode;
                    if (control != null)
                        FrmPrincipal.config.temporalConfigIcp.EdSysRepAuto = Convert.ToByte(control.InnerText);

                    // circuitbreaker
                    childNodesList = elementXML.GetElementsByTagName("circuitbreaker");
                    childNode = childNodesList.Item(0);
                    control = (XmlElement)childNode;
                    // circuitbreaker and icp go to fields outside temporalConfigIcp, though they
                    // sit in the same XML section.
                    if (control != null)
                        FrmPrincipal.config.temporalCircuitbreaker = Convert.ToByte(control.InnerText);

                    // icp
                    childNodesList = elementXML.GetElementsByTagName("icp");
                    childNode = childNodesList.Item(0);
                    control = (XmlElement)childNode;
                    if (control != null)
                        FrmPrincipal.config.temporalIcp = Convert.ToByte(control.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Identifier del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementIdentifier(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Copies the element's text unchanged into temporalIdenProg; there is no conversion,
            // so an empty element gives an empty identifier rather than an error.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Identifier");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalIdenProg = elementXML.InnerText;
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Closings del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementClosings(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads time into temporalTMinEnd and pushButton into temporalPushButton, both bytes
            // and both optional. The names are case-sensitive, so this lower-case time never
            // matches the Time element used inside astronomical maneuvers.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Closings");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // time
                    XmlElement element = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("time"); 
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalTMinEnd = Convert.ToByte(element.InnerText);

                    // pushButton
                    childNodesList = elementXML.GetElementsByTagName("pushButton");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalPushButton = Convert.ToByte(element.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Quality del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementQuality(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads tNominal as an unsigned 16-bit number and cHigher, cLower, threshold,
            // dMinLackT and dMinOutT as bytes. They feed temporalTNominal, temporalCSuperior,
            // temporalCInferior, temporalUmbral, temporalDMinFaltaT and temporalDMinFueraT in that
            // order, so the element names and field names are paired by position, not by spelling.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Quality");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // tNominal
                    XmlElement quality = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("tNominal");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalTNominal = Convert.ToUInt16(quality.InnerText);

                    // cHigher
                    childNodesList = elementXML.GetElementsByTagName("cHigher");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalCSuperior = Convert.ToByte(quality.InnerText);

                    // cLower
                    childNodesList = elementXML.GetElementsByTagName("cLower");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalCInferior = Convert.ToByte(quality.InnerText);

                    // threshold
                    childNodesList = elementXML.GetElementsByTagName("threshold");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalUmbral = Convert.ToByte(quality.InnerText);

                    // dMinLackT
                    childNodesList = elementXML.GetElementsByTagName("dMinLackT");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalDMinFaltaT = Convert.ToByte(quality.InnerText);

                    // dMinOutT
                    childNodesList = elementXML.GetElementsByTagName("dMinOutT");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalDMinFueraT = Convert.ToByte(quality.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element GeographicCoord del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementGeographicCoord(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads Gmt, Latitude and Longitude as signed 16-bit integers into temporalGmt,
            // temporalLatitude and temporalLongitud. Negative values convert, but fractional text
            // such as "41.5" throws FormatException, and values beyond -32768 to 32767 throw
            // OverflowException.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("GeographicCoord");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // Gmt
                    XmlElement quality = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("Gmt");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalGmt = Convert.ToInt16(quality.InnerText);

                    // Latitud
                    childNodesList = elementXML.GetElementsByTagName("Latitude");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalLatitude = Convert.ToInt16(quality.InnerText);

                    // Longitude
                    childNodesList = elementXML.GetElementsByTagName("Longitude");
                    childNode = childNodesList.Item(0);
                    quality = (XmlElement)childNode;
                    if (quality != null)
                        FrmPrincipal.config.temporalLongitud = Convert.ToInt16(quality.InnerText);
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element TariffContract del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementTariffContract(XmlDocument xmlDocument, XmlElement nodeArrel, int opcio, int numeroCon)
        {
            // Walks the ContractConfig elements of the first TariffContract section, as many as
            // numContracts says. With opcio 0 each contract marked Program="yes" has all six of
            // its parts loaded into the slot named by its contract attribute, and every other
            // contract only has SenseEnergy set to 0. With opcio 1 or 2 each ContractConfig has
            // its Seasons or Holidays loaded into slot numeroCon, so when several contracts are
            // present the last one read decides the result. Without a numContracts attribute
            // nothing is loaded.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("TariffContract");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    if (elementXML.HasAttribute("numContracts"))
                    {
                        int numContract = Convert.ToInt16(elementXML.GetAttribute("numContracts"));
                        for (int index = 0; index < numContract; index++)
                        {
                            // Item(index) returns null when numContracts is larger than the number
                            // of ContractConfig elements, and the null test below skips that
                            // position.
                            llistaNodes = elementXML.GetElementsByTagName("ContractConfig");

                            XmlElement temporadaElement = null;
                            temporadaElement = (XmlElement)llistaNodes.Item(index);
                            if (temporadaElement != null)
                            {
                                // contract is the slot number GuardarXML wrote, which was the
                                // position in temporalTar at save time: a file saved for slots 1
                                // and 2 holds contract="1" and contract="2" and loads back into
                                // those slots, not into 0 and 1. A missing attribute makes
                                // Convert.ToInt16 throw.
                                int contract = Convert.ToInt16(temporadaElement.GetAttribute("contract"));
                                if (opcio == 0)
                                {
                                    // A file saved with opcio 1 or 2 has no Program attribute, so
                                    // opening it with opcio 0 takes the else branch for every
                                    // contract. The six readers run in this order because
                                    // ContractPower and ActivationDate both write
                                    // temporalDataActivacion for the same slot, and ActivationDate
                                    // runs last, so its date wins when both are present.
                                    if (temporadaElement.GetAttribute("Program") == "yes")
                                    {
                                        ObreElementSeasons(xmlDocument, temporadaElement, contract);
                                        ObreElementHolidays(xmlDocument, temporadaElement, contract);
                                        ObreElementSpecials(xmlDocument, temporadaElement, contract);
                                        ObreElementContractPower(xmlDocument, temporadaElement, contract);
                                        ObreElementEndOfBilling(xmlDocument, temporadaElement, contract);
                                        ObreElementActivationDate(xmlDocument, temporadaElement, contract);
                                    }
                                    else
                                    {
                                        // This clears the slot named by the "contract" attribute,
                                        // not the loop position "index".
                                        FrmPrincipal.config.temporalTar[contract].SenseEnergy = (byte)0;
                                    }
                                }
                                else if (opcio == 1)
                                {
                                    // Seasons are loaded into numeroCon regardless of the contract
                                    // attribute and without checking Program, so the file may have
                                    // been saved from any slot.
                                    ObreElementSeasons(xmlDocument, temporadaElement, numeroCon); 
                                }
                                else if (opcio == 2)
                                {
                                    // Holidays follow the same rule as seasons: slot numeroCon, no
                                    // Program check, last contract wins.
                                    ObreElementHolidays(xmlDocument, temporadaElement, numeroCon);
                                }
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Seasons del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementSeasons(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Loads one contract's season table and seasonal profiles into temporalTar[index].
            // numSeasonal sizes a new Season array filled from ConfigSeason elements in order, and
            // numProfile sizes a new ProfilesSeasonal array of 24 bytes per profile, filled from
            // profile elements. Both arrays are replaced whenever a Seasons element exists, even
            // when the count element is missing, in which case the count already in the slot is
            // used.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Seasons");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // senseEnergy
                    XmlElement element = null;
                    XmlNodeList childNodesList = null;
                    childNodesList = elementXML.GetElementsByTagName("senseEnergy");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalTar[index].SenseEnergy= Convert.ToByte(element.InnerText);
                    
                    // typeSeason
                    childNodesList = elementXML.GetElementsByTagName("typeSeason");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalTar[index].TypeSeason = Convert.ToByte(element.InnerText);
                    
                    // numSeasonal
                    childNodesList = elementXML.GetElementsByTagName("numSeasonal");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalTar[index].NumSeasonal = Convert.ToInt16(element.InnerText);
                    // A NumSeasonal of 0 gives an empty array, and a negative count makes the
                    // array creation throw OverflowException.
                    FrmPrincipal.config.temporalTar[index].Season = new Iec870.ProtocolIec870.TypeDateProtocol[FrmPrincipal.config.temporalTar[index].NumSeasonal];
                    
                    // Season
                    llistaNodes = elementXML.GetElementsByTagName("ConfigSeason");
                    if (llistaNodes.Count > 0)
                    {
                        // When fewer ConfigSeason elements exist than NumSeasonal, the remaining
                        // seasons keep the defaults of the new array, since Item returns null for
                        // those positions.
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumSeasonal; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                
                                // Date of season           
                                childNodesList = elementXML.GetElementsByTagName("dateSeason");
                                childNode = childNodesList.Item(0);
                                element = (XmlElement)childNode;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Season[i].DateConfig = DateTime.Parse(element.InnerText);
                                
                                // Work day of the season
                                childNodesList = elementXML.GetElementsByTagName("typeLab");
                                childNode = childNodesList.Item(0);
                                element = (XmlElement)childNode;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Season[i].TypeWorkDay = Convert.ToByte(element.InnerText);
                                
                                // Holiday of the season
                                childNodesList = elementXML.GetElementsByTagName("typeHol");
                                childNode = childNodesList.Item(0);
                                element = (XmlElement)childNode;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Season[i].TypeHolDay = Convert.ToByte(element.InnerText);
                            }
                        }
                    }
                    
                    // numProfile
                    elementXML = (XmlElement)node;
                    // The line above moves elementXML back from the last ConfigSeason to the
                    // Seasons element, so numProfile and profile are looked up in the whole
                    // Seasons block instead of inside one season.
                    childNodesList = elementXML.GetElementsByTagName("numProfile");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalTar[index].NumProfile = Convert.ToInt16(element.InnerText);

                    // Each profile becomes one row of 24 byte values, one per character of its
                    // text; with NumProfile 2 the array is 2 by 24.
                    FrmPrincipal.config.temporalTar[index].ProfilesSeasonal = new byte[FrmPrincipal.config.temporalTar[index].NumProfile, 24];
                    
                    // ConfigProfile
                    childNodesList = elementXML.GetElementsByTagName("profile");
                    if (childNodesList.Count > 0)
                    {
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumProfile; i++)
                        {
                            childNode = childNodesList.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                string profile = elementXML.InnerText;
                                for (int czntProf = 0; czntProf < 24; czntProf++)
                                {
                                    // Each position is one character converted on its own, so
                                    // every value is a single digit from 0 to 9: the text
                                    // "000011112222333300001111" gives 0,0,0,0,1,1,1,1,2 and so
                                    // on. Text shorter than 24 characters makes Substring throw,
                                    // and extra characters are ignored. The writer builds this
                                    // text by joining the 24 byte values, which keeps the
                                    // one-character layout only while every value stays below 10.
                                    FrmPrincipal.config.temporalTar[index].ProfilesSeasonal[i, czntProf] = Convert.ToByte(profile.Substring(czntProf, 1));
                                }
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Holidays del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementHolidays(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Loads the holiday list of one contract: the numHolidays attribute sizes a new
            // Holiday array and each ConfigHoliday fills one entry with a date and four wildcard
            // flags. The count is an attribute here, not a child element, so a Holidays element
            // without it throws FormatException rather than reusing the stored count.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Holidays");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalTar[index].NumHoliday = Convert.ToInt16(elementXML.GetAttribute("numHolidays"));
                    FrmPrincipal.config.temporalTar[index].Holiday = new Iec870.ProtocolIec870.TypeDateProtocol[FrmPrincipal.config.temporalTar[index].NumHoliday];
                    llistaNodes = elementXML.GetElementsByTagName("ConfigHoliday");
                    if (llistaNodes.Count > 0)
                    {
                        // Missing ConfigHoliday elements leave the tail of the new array at its
                        // defaults; extra ones past NumHoliday are ignored.
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumHoliday; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                XmlElement element = null;
                                XmlNodeList childNodesList = null;
                                XmlNode childNode2 = null;
                                // date is searched inside this ConfigHoliday, so each entry gets
                                // its own date; the writer produces the text with the default
                                // DateConfig ToString, parsed back here in the current culture.
                                childNodesList = elementXML.GetElementsByTagName("date");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Holiday[i].DateConfig = DateTime.Parse(element.InnerText);

                                // The tag names wilcardDay, wilcardMonth, wilcardYear and
                                // wilcardWeekDay are spelled the same way by the writer; changing
                                // one side alone would make every flag keep its default.
                                childNodesList = elementXML.GetElementsByTagName("wilcardDay");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardDay = Convert.ToBoolean(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("wilcardMonth");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardMonth = Convert.ToBoolean(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("wilcardYear");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardYear = Convert.ToBoolean(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("wilcardWeekDay");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardWeekDay = Convert.ToBoolean(element.InnerText);
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Specials del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementSpecials(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Loads the special days of one contract and, only when at least one ConfigSpecial
            // element exists, the special profiles. Each ConfigSpecial adds a typeDay byte to the
            // date and wildcard flags that holidays have. When there are no ConfigSpecial
            // children, numProfile and profile are not read and ProfilesSpecial keeps its previous
            // contents, which matches the writer, which omits them when NumSpecialDay is 0.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Specials");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    XmlElement element = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode2 = null;
                    // numSpecials is a required attribute: its absence throws FormatException
                    // before the array is replaced.
                    FrmPrincipal.config.temporalTar[index].NumSpecialDay = Convert.ToInt16(elementXML.GetAttribute("numSpecials"));
                    FrmPrincipal.config.temporalTar[index].SpecialDay = new Iec870.ProtocolIec870.TypeDateProtocol[FrmPrincipal.config.temporalTar[index].NumSpecialDay];
                    llistaNodes = elementXML.GetElementsByTagName("ConfigSpecial");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumSpecialDay; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                childNodesList = elementXML.GetElementsByTagName("date");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].SpecialDay[i].DateConfig = DateTime.Parse(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("wilcardDay");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardDay = Convert.ToBoolean(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("wilcardMonth");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardMonth = Convert.ToBoolean(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("wilcardYear");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardYear = Convert.ToBoolean(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("wilcardWeekDay");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardWeekDay = Convert.ToBoolean(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("typeDay");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                // typeDay is the one field special days carry beyond the holiday
                                // fields, stored as a byte.
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].SpecialDay[i].TypeDay = Convert.ToByte(element.InnerText);
                            }
                        }
                        // node is still the Specials element; resetting to it makes numProfile and
                        // profile come from the Specials block rather than from the last
                        // ConfigSpecial.
                        elementXML = (XmlElement)node;
                        childNodesList = elementXML.GetElementsByTagName("numProfile");
                        childNode2 = childNodesList.Item(0);
                        element = (XmlElement)childNode2;
                        if (element != null)
                            FrmPrincipal.config.temporalTar[index].NumProfileSpecial = Convert.ToInt16(element.InnerText);

                        // ProfilesSpecial is rebuilt as NumProfileSpecial rows of 24 values, using
                        // the one-digit-per-character layout of the seasonal profiles; a missing
                        // numProfile reuses the count already in the slot.
                        FrmPrincipal.config.temporalTar[index].ProfilesSpecial = new byte[FrmPrincipal.config.temporalTar[index].NumProfileSpecial, 24];
                        llistaNodes = elementXML.GetElementsByTagName("profile");
                        if (llistaNodes.Count > 0)
                        {
                            for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumProfileSpecial; i++)
                            {
                                childNode = llistaNodes.Item(i);
                                if (childNode is XmlElement)
                                {
                                    elementXML = (XmlElement)childNode;
                                    string profile = elementXML.InnerText;
                                    for (int czntProf = 0; czntProf < 24; czntProf++)
                                    {
                                        FrmPrincipal.config.temporalTar[index].ProfilesSpecial[i, czntProf] = Convert.ToByte(profile.Substring(czntProf, 1));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element ContractPower del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementContractPower(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Reads the activation date and the power table of one contract. numPower sizes two
            // new arrays, Power and TariffPower, and each ConfigPower element fills one position
            // with an unsigned 32-bit value and a byte. If numPower is missing, numPotencies stays
            // 0, both arrays become empty and any ConfigPower elements are ignored.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("ContractPower");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // DateActivation
                    XmlElement element = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode2 = null;
                    childNodesList = elementXML.GetElementsByTagName("dateActivation");
                    childNode2 = childNodesList.Item(0);
                    element = (XmlElement)childNode2;
                    // This date goes to temporalDataActivacion[index], the same field the
                    // ActivationDate reader sets right after, so the later value is the one kept.
                    if (element != null)
                        FrmPrincipal.config.temporalDataActivacion[index].DateConfig = DateTime.Parse(element.InnerText);

                    int numPotencies = 0;
                    childNodesList = elementXML.GetElementsByTagName("numPower");
                    childNode2 = childNodesList.Item(0);
                    element = (XmlElement)childNode2;
                    if (element != null)
                        numPotencies = Convert.ToInt16(element.InnerText);

                    // Replacing both arrays together keeps Power and TariffPower the same length,
                    // which the writer depends on: it loops over Power.Length and indexes
                    // TariffPower with the same positions.
                    FrmPrincipal.config.temporalTar[index].Power = new uint[numPotencies];
                    FrmPrincipal.config.temporalTar[index].TariffPower = new byte[numPotencies];
                    llistaNodes = elementXML.GetElementsByTagName("ConfigPower");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < numPotencies; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                childNodesList = elementXML.GetElementsByTagName("value");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].Power[i] = Convert.ToUInt32(element.InnerText);

                                childNodesList = elementXML.GetElementsByTagName("tariff");
                                childNode2 = childNodesList.Item(0);
                                element = (XmlElement)childNode2;
                                if (element != null)
                                    FrmPrincipal.config.temporalTar[index].TariffPower[i] = Convert.ToByte(element.InnerText);
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element EndOfBilling del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementEndOfBilling(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // The element's whole text is the contract's EndBilling byte; an element present but
            // empty throws FormatException.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("EndOfBilling");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalTar[index].EndBilling = Convert.ToByte(elementXML.InnerText);
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element ActivationDate del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementActivationDate(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Parses the element's text as the contract's activation date in the current culture,
            // overwriting any date ContractPower set just before for the same slot.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("ActivationDate");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalDataActivacion[index].DateConfig = DateTime.Parse(elementXML.InnerText);
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }
        
        /// <summary>
        /// Obrim l'element CalidadCT del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementCalidadCT(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads value1 to value10 of CalidadCT in pairs of a byte and an unsigned 16-bit
            // number: value1 and value2 feed temporalUvoltage1 and temporalUvoltageTime1, value3
            // and value4 temporalUvoltage2 and temporalUvoltageTime2, value5 to value8 the two
            // Ovoltage pairs, and value9 and value10 temporalOcurrent and temporalOcurrentTime.
            // Every child is optional, and the search stays inside CalidadCT, so the Protocol
            // section's value1 to value4 are not mixed in.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("CalidadCT");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    
                    // value1
                    XmlElement element = null;
                    XmlNodeList childNodesList = null;
                    XmlNode childNode = null;
                    childNodesList = elementXML.GetElementsByTagName("value1");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalUvoltage1 = Convert.ToByte(element.InnerText);
                    
                    // value2
                    childNodesList = elementXML.GetElementsByTagName("value2");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalUvoltageTime1 = Convert.ToUInt16(element.InnerText);
                    
                    // value3
                    childNodesList = elementXML.GetElementsByTagName("value3");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalUvoltage2 = Convert.ToByte(element.InnerText);
                    
                    // value4
                    childNodesList = elementXML.GetElementsByTagName("value4");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalUvoltageTime2 = Convert.ToUInt16(element.InnerText);
                    
                    // value5
                    childNodesList = elementXML.GetElementsByTagName("value5");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalOvoltage1 = Convert.ToByte(element.InnerText);
                    
                    // value6
                    childNodesList = elementXML.GetElementsByTagName("value6");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalOvoltageTime1 = Convert.ToUInt16(element.InnerText);
                    
                    // value7
                    childNodesList = elementXML.GetElementsByTagName("value7");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalOvoltage2 = Convert.ToByte(element.InnerText);
                    
                    // value8
                    childNodesList = elementXML.GetElementsByTagName("value8");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalOvoltageTime2 = Convert.ToUInt16(element.InnerText);
                    
                    // value9
                    childNodesList = elementXML.GetElementsByTagName("value9");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalOcurrent = Convert.ToByte(element.InnerText);
                    
                    // value10
                    childNodesList = elementXML.GetElementsByTagName("value10");
                    childNode = childNodesList.Item(0);
                    element = (XmlElement)childNode;
                    if (element != null)
                        FrmPrincipal.config.temporalOcurrentTime = Convert.ToUInt16(element.InnerText);
               }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Guardem un fitxer XML
        /// </summary>
        /// <param name="nom">Nom del fitxer XML</param>
        /// <param name="opcio">Que volem guardar: 0 - Fitxer complet, 1 - Temporades, 2 - Festius</param>
        public void GuardarXML(string nom, int opcio, int iniContract, int finContract)
        {
            // Writes the current configuration to a new XML file named nom. The root gets
            // softVersion from FrmPrincipal.versioSoftware, today's date and the file name; opcio
            // 0 then appends every section in the order ObrirXML reads them, while any other opcio
            // writes only the TariffContract section. iniContract and finContract give a half-open
            // range of temporalTar slots: 1 and 3 write slots 1 and 2. When NewXMLDocument reports
            // failure nothing is saved and the caller receives no indication.
            XmlDocument doc = null;

            if (FileLibrary.FileLibrary.NewXMLDocument(nom, "SoftWattFile", ref doc, false) == true)
            {
                XmlElement nodeArrel = doc.DocumentElement;
                // The version written here decides the reader path on reload: ObrirXML compares it
                // ordinally with "4.2.0", and a value sorting below that would send this
                // element-based file to the attribute-based readers.
                nodeArrel.SetAttribute("softVersion", FrmPrincipal.versioSoftware);
                // DateTime.Now.Date is midnight today and ToString uses the current culture, so
                // the attribute shows today with a 00:00:00 time; no method of this class reads it
                // back.
                nodeArrel.SetAttribute("date", DateTime.Now.Date.ToString());
                nodeArrel.SetAttribute("fileName", nom);
                // opcio 0 writes the full set; ObrirXML with opcio 0 expects exactly these
                // sections in this layout, while a file from opcio 1 or 2 carries only contracts
                // and leaves the rest of the configuration alone when opened.
                if (opcio == 0)
                {
                    CreaElementDevice(doc, nodeArrel);
                    CreaElementCommunications(doc, nodeArrel);
                    CreaElementProtocol(doc, nodeArrel);
                    CreaElementOutput(doc, nodeArrel);
                    CreaElementLoadProfile(doc, nodeArrel);
                    CreaElementRatios(doc, nodeArrel);
                    CreaElementSyncro(doc, nodeArrel);
                    CreaElementDaylightSaving(doc, nodeArrel);
                    CreaElementIcp(doc, nodeArrel);
                    CreaElementIdentifier(doc, nodeArrel);
                    CreaElementClosings(doc, nodeArrel);
                    CreaElementQuality(doc, nodeArrel);
                    CreaElementCalidadCT(doc, nodeArrel);
                    CreaElementGeographicCoord(doc, nodeArrel);
                    CreaElementTariffContract(doc, nodeArrel, opcio, iniContract, finContract);
                }
                else
                {
                    CreaElementTariffContract(doc, nodeArrel, opcio, iniContract, finContract);
                }
                // Save runs only after every section has been built, so an exception from any
                // writer stops the call before anything is written by this method.
                doc.Save(nom);
            }
        }

        /// <summary>
        /// Creem l'element device del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementDevice(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Builds a Device element with one child per device field, using the names the
            // element-based reader searches for, and attaches it to the root after all children
            // are in place.
            XmlElement tempNode = xmlDocument.CreateElement("Device");

            // CodeManufacturer
            XmlElement element = xmlDocument.CreateElement("codeManufacturer");
            // The char becomes a one-character string, which Convert.ToChar in the reader
            // requires.
            element.InnerText = FrmPrincipal.config.temporalCodeManufacturer.ToString();
            tempNode.AppendChild(element);

            // CodeModel
            element = xmlDocument.CreateElement("codeModel");
            element.InnerText = FrmPrincipal.config.temporalModelDevice;
            tempNode.AppendChild(element);

            // FirmwareVer1
            element = xmlDocument.CreateElement("firmwareVer1");
            element.InnerText = FrmPrincipal.config.temporalVerMajorFirmware.ToString();
            tempNode.AppendChild(element);

            // FirmwareVer2
            element = xmlDocument.CreateElement("firmwareVer2");
            element.InnerText = FrmPrincipal.config.temporalVerMinFirmware.ToString();
            tempNode.AppendChild(element);

            // FirmwareVer3
            element = xmlDocument.CreateElement("firmwareVer3");
            element.InnerText = FrmPrincipal.config.temporalVerCorrectionFirmware.ToString();
            tempNode.AppendChild(element);

            // Serial number
            element = xmlDocument.CreateElement("serial");
            element.InnerText = FrmPrincipal.config.temporalNumSerial.ToString();
            tempNode.AppendChild(element);

            // Standard date
            element = xmlDocument.CreateElement("dateStandard");
            element.InnerText = FrmPrincipal.config.temporalDateStandard;
            tempNode.AppendChild(element);

            // Version protocol
            element = xmlDocument.CreateElement("dateProtocolVer");
            // The short "d" pattern of the current culture keeps only the day, so any time on this
            // date is lost; the reader parses it back with DateTime.Parse in the current culture.
            element.InnerText = FrmPrincipal.config.temporalDateVerProtocol.DateConfig.ToString("d");
            tempNode.AppendChild(element);

            // Status battery
            element = xmlDocument.CreateElement("statusBat");
            element.InnerText = FrmPrincipal.config.temporalStatusBatery.ToString();
            tempNode.AppendChild(element);

            // Types of contracts: activeContract1
            element = xmlDocument.CreateElement("activeContract1");
            // Positions 0 to 2 of temporalActContract are written as activeContract1 to
            // activeContract3.
            element.InnerText = FrmPrincipal.config.temporalActContract[0].ToString();
            tempNode.AppendChild(element);

            // Types of contracts: activeContract2
            element = xmlDocument.CreateElement("activeContract2");
            element.InnerText = FrmPrincipal.config.temporalActContract[1].ToString();
            tempNode.AppendChild(element);

            // Types of contracts: activeContract3
            element = xmlDocument.CreateElement("activeContract3");
            element.InnerText = FrmPrincipal.config.temporalActContract[2].ToString();
            tempNode.AppendChild(element);

            // Types of contracts: model
            element = xmlDocument.CreateElement("model");
            // Joins the 12 characters of temporalModel into one string, giving the 12-character
            // text the reader slices back one character at a time.
            string tmpModel = "";
            for (int i = 0; i < 12; i++)
            {
                tmpModel = tmpModel + FrmPrincipal.config.temporalModel[i].ToString();
            }
            element.InnerText = tmpModel;
            tempNode.AppendChild(element);

            // dateManufacture
            element = xmlDocument.CreateElement("dateManufacture");
            // dateManufacture also uses the short "d" pattern, so, like dateProtocolVer, it keeps
            // only the day.
            element.InnerText = FrmPrincipal.config.temporalDateFab.DateConfig.ToString("d");
            tempNode.AppendChild(element);

            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element comunication del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementCommunications(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes Port1, Port2 and PortOptical from temporalCompChannel, temporalUsrChannel and
            // temporalOptChannel, each marked Program="no" with no children when its Baud is 0,
            // and Program="yes" with baud and bitsStopParity otherwise. The Modem block is always
            // written, with the 20-character string and modeSend.
            XmlElement element = xmlDocument.CreateElement("Communications");

            // Port1
            XmlElement childElement = xmlDocument.CreateElement("Port1");
            // Baud 0 marks a channel with no settings; its BitsStopParity is not saved, and the
            // reader sets it to 0 on reload.
            if (FrmPrincipal.config.temporalCompChannel.Baud == 0)
            {
                childElement.SetAttribute("Program", "no");
            }
            else
            {
                childElement.SetAttribute("Program", "yes");
                // Port1 - Baud
                XmlElement subChildElement = xmlDocument.CreateElement("baud");
                subChildElement.InnerText = FrmPrincipal.config.temporalCompChannel.Baud.ToString();
                childElement.AppendChild(subChildElement);

                // Port1 - bitsStopParity
                subChildElement = xmlDocument.CreateElement("bitsStopParity");
                subChildElement.InnerText = FrmPrincipal.config.temporalCompChannel.BitsStopParity.ToString();
                childElement.AppendChild(subChildElement);
            }
            element.AppendChild(childElement);
            childElement = null;

            // Port2
            childElement = xmlDocument.CreateElement("Port2");
            if (FrmPrincipal.config.temporalUsrChannel.Baud == 0)
            {
                childElement.SetAttribute("Program", "no");
            }
            else
            {
                childElement.SetAttribute("Program", "yes");
                // Por2 - Baud
                XmlElement subChildElement = xmlDocument.CreateElement("baud");
                subChildElement.InnerText = FrmPrincipal.config.temporalUsrChannel.Baud.ToString();
                childElement.AppendChild(subChildElement);

                // Port2 - bitsStopParity
                subChildElement = xmlDocument.CreateElement("bitsStopParity");
                subChildElement.InnerText = FrmPrincipal.config.temporalUsrChannel.BitsStopParity.ToString();
                childElement.AppendChild(subChildElement);
            }
            element.AppendChild(childElement);
            childElement = null;

            // PortOptical
            childElement = xmlDocument.CreateElement("PortOptical");
            if (FrmPrincipal.config.temporalOptChannel.Baud == 0)
            {
                childElement.SetAttribute("Program", "no");
            }
            else
            {
                childElement.SetAttribute("Program", "yes");
                // PortOptical - Baud
                XmlElement subChildElement = xmlDocument.CreateElement("baud");
                subChildElement.InnerText = FrmPrincipal.config.temporalOptChannel.Baud.ToString();
                childElement.AppendChild(subChildElement);

                // PortOptical - bitsStopParity
                subChildElement = xmlDocument.CreateElement("bitsStopParity");
                subChildElement.InnerText = FrmPrincipal.config.temporalOptChannel.BitsStopParity.ToString();
                childElement.AppendChild(subChildElement);
            }
            element.AppendChild(childElement);
            childElement = null;

            // Modem
            childElement = xmlDocument.CreateElement("Modem");
            // String
            XmlElement temporadaElement = xmlDocument.CreateElement("string");
            // Joins the 20 chars of temporalModemString into a 20-character text so the reader can
            // take it back with 20 single-character slices.
            string tmpString = "";
            for (int i = 0; i < 20; i++)
            {
                tmpString = tmpString + FrmPrincipal.config.temporalModemString[i].ToString();
            }
            temporadaElement.InnerText = tmpString;
            childElement.AppendChild(temporadaElement);
            // Mode send
            temporadaElement = xmlDocument.CreateElement("modeSend");
            // modeSend is written as the decimal text of the byte.
            temporadaElement.InnerText = FrmPrincipal.config.temporalModeSendModem.ToString();
            childElement.AppendChild(temporadaElement);
            element.AppendChild(childElement);

            nodeArrel.AppendChild(element);
            temporadaElement = null;
            childElement = null;
            nodeArrel = null;
            element = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Protocol del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementProtocol(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes the four protocol values under the generic names value1 to value4, in the
            // order temporalReeAddressLink, temporalReeAddressPM, temporalReeKeyRead,
            // temporalReeKeyWrite that the reader pairs them in.
            XmlElement tempNode = xmlDocument.CreateElement("Protocol");

            // value1
            XmlElement element = xmlDocument.CreateElement("value1");
            element.InnerText = FrmPrincipal.config.temporalReeAddressLink.ToString();
            tempNode.AppendChild(element);

            // value2
            element = xmlDocument.CreateElement("value2");
            element.InnerText = FrmPrincipal.config.temporalReeAddressPM.ToString();
            tempNode.AppendChild(element);

            // value3
            element = xmlDocument.CreateElement("value3");
            element.InnerText = FrmPrincipal.config.temporalReeKeyRead.ToString();
            tempNode.AppendChild(element);

            // value4
            element = xmlDocument.CreateElement("value4");
            element.InnerText = FrmPrincipal.config.temporalReeKeyWrite.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Outputs del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementOutput(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes numOutputs from the array length and one ConfigOutput per entry, so the count
            // and the element list always agree on reload. temporalOutput must be non-null: its
            // Length is read before any element is created, and a failed Outputs load leaves it
            // null.
            XmlElement element = xmlDocument.CreateElement("Outputs");
            element.SetAttribute("numOutputs", FrmPrincipal.config.temporalOutput.Length.ToString());
            for (int i = 0; i < FrmPrincipal.config.temporalOutput.Length; i++)
            {
                XmlElement tmpOut = xmlDocument.CreateElement("ConfigOutput");
                // Num Output
                XmlElement childElement = xmlDocument.CreateElement("num");
                // num and function are written first because the reader needs function before it
                // decides which children to look for.
                childElement.InnerText = FrmPrincipal.config.temporalOutput[i].NumOutput.ToString();
                tmpOut.AppendChild(childElement);

                // Fun Output
                childElement = xmlDocument.CreateElement("function");
                childElement.InnerText = FrmPrincipal.config.temporalOutput[i].FunOutput.ToString();
                tmpOut.AppendChild(childElement);
                // Function 106 entries get a nested Astronomical block instead of the usual
                // counters, matching the reader's test on the same code.
                if (FrmPrincipal.config.temporalOutput[i].FunOutput == 106)
                {
                    // Si es 106 creem els elements corresponents a la maniobra astronomica
                    CreaElementAstronomical(xmlDocument, tmpOut, i);
                }
                else
                {
                    // For a function of 5 or below, or of 100 and above, numberCon, numPerTariff
                    // and weightPulse are written as "1" whatever the entry holds; function 106
                    // never reaches here. For example, function 3 with NumberCon 4 saves numberCon
                    // as 1, while function 50 with NumberCon 4 saves 4.
                    string tmpValue = "";
                    // Max
                    childElement = xmlDocument.CreateElement("maximeter");
                    // maximeter is written as stored for every non-astronomical function, without
                    // the "1" substitution applied to the three fields below.
                    childElement.InnerText = FrmPrincipal.config.temporalOutput[i].Maximeter.ToString();
                    tmpOut.AppendChild(childElement);

                    // Num selection
                    if (FrmPrincipal.config.temporalOutput[i].FunOutput <= 5 || FrmPrincipal.config.temporalOutput[i].FunOutput >= 100)
                        tmpValue = "1";
                    else
                        tmpValue = FrmPrincipal.config.temporalOutput[i].NumberCon.ToString();
                    childElement = xmlDocument.CreateElement("numberCon");
                    childElement.InnerText = tmpValue;
                    tmpOut.AppendChild(childElement);

                    // Num per tariff
                    if (FrmPrincipal.config.temporalOutput[i].FunOutput <= 5 || FrmPrincipal.config.temporalOutput[i].FunOutput >= 100)
                        tmpValue = "1";
                    else
                        tmpValue = FrmPrincipal.config.temporalOutput[i].NumPerTariff.ToString();
                    childElement = xmlDocument.CreateElement("numPerTariff");
                    childElement.InnerText = tmpValue;
                    tmpOut.AppendChild(childElement);

                    // Weight pulse
                    if (FrmPrincipal.config.temporalOutput[i].FunOutput <= 5 || FrmPrincipal.config.temporalOutput[i].FunOutput >= 100)
                        tmpValue = "1";
                    else
                        tmpValue = FrmPrincipal.config.temporalOutput[i].WeightPulse.ToString();
                    childElement = xmlDocument.CreateElement("weightPulse");
                    childElement.InnerText = tmpValue;
                    tmpOut.AppendChild(childElement);
                    //Informacion complementaria
                    childElement = xmlDocument.CreateElement("InfoComp1");
                    childElement.InnerText = FrmPrincipal.config.temporalOutput[i].InfoComp1.ToString();
                    tmpOut.AppendChild(childElement);
                    childElement = xmlDocument.CreateElement("InfoComp2");
                    childElement.InnerText = FrmPrincipal.config.temporalOutput[i].InfoComp2.ToString();
                    tmpOut.AppendChild(childElement);
                    childElement = xmlDocument.CreateElement("InfoComp3");
                    childElement.InnerText = FrmPrincipal.config.temporalOutput[i].InfoComp3.ToString();
                    tmpOut.AppendChild(childElement);
                    childElement = xmlDocument.CreateElement("InfoComp4");
                    childElement.InnerText = FrmPrincipal.config.temporalOutput[i].InfoComp4.ToString();
                    tmpOut.AppendChild(childElement);
                    childElement = xmlDocument.CreateElement("InfoComp5");
                    childElement.InnerText = FrmPrincipal.config.temporalOutput[i].InfoComp5.ToString();
                    tmpOut.AppendChild(childElement);
                }
                element.AppendChild(tmpOut);
                childElement = null;
            }
            nodeArrel.AppendChild(element);
            element = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Astronomical del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementAstronomical(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Writes numManeuver, one ConfigManeuver per maneuver, numSpecials and one date
            // element per special day inside an Astronomical element, which is attached to the
            // ConfigOutput passed in as nodeArrel. The loops run to NumManeuver and NumEspecials,
            // so Maneuver must hold at least NumManeuver entries and GetDay must return at least
            // NumEspecials dates.
            XmlElement element = xmlDocument.CreateElement("Astronomical");

            // Numero de maniobras
            XmlElement childElement = xmlDocument.CreateElement("numManeuver");
            childElement.InnerText = FrmPrincipal.config.temporalOutput[index].NumManeuver.ToString();
            element.AppendChild(childElement);
            for (int i = 0; i < FrmPrincipal.config.temporalOutput[index].NumManeuver; i++)
            {
                XmlElement tmpOut = xmlDocument.CreateElement("ConfigManeuver");

                // Modo maniobra astronomica
                childElement = xmlDocument.CreateElement("ModeManeuver");
                // Each maneuver field is written as the decimal text of its value, which the
                // reader converts back with the same integer types.
                childElement.InnerText = FrmPrincipal.config.temporalOutput[index].Maneuver[i].ModeManeuver.ToString();
                tmpOut.AppendChild(childElement);

                // Desplazamiento maniobra astronomica
                childElement = xmlDocument.CreateElement("Displacement");
                childElement.InnerText = FrmPrincipal.config.temporalOutput[index].Maneuver[i].Displacement.ToString();
                tmpOut.AppendChild(childElement);

                // Tiempo maniobra astronomica
                childElement = xmlDocument.CreateElement("Time");
                childElement.InnerText = FrmPrincipal.config.temporalOutput[index].Maneuver[i].Time.ToString();
                tmpOut.AppendChild(childElement);

                // Tipo maniobra astronomica
                childElement = xmlDocument.CreateElement("TypeManeuver");
                // bool ToString gives "True" or "False", which Convert.ToBoolean in the reader
                // accepts.
                childElement.InnerText = FrmPrincipal.config.temporalOutput[index].Maneuver[i].TypeManeuver.ToString();
                tmpOut.AppendChild(childElement);

                // Tipo dia maniobra
                childElement = xmlDocument.CreateElement("TypeDay");
                childElement.InnerText = FrmPrincipal.config.temporalOutput[index].Maneuver[i].TypeDay.ToString();
                tmpOut.AppendChild(childElement);

                element.AppendChild(tmpOut);
            }
            // Numero de dias especiales
            childElement = xmlDocument.CreateElement("numSpecials");
            childElement.InnerText = FrmPrincipal.config.temporalOutput[index].NumEspecials.ToString();
            element.AppendChild(childElement);
            // GetDay is called once and its array reused for every date written below.
            DateTime[] dTmp = FrmPrincipal.config.temporalOutput[index].GetDay();
            for (int i = 0; i < FrmPrincipal.config.temporalOutput[index].NumEspecials; i++)
            {
                XmlElement tmpOut = xmlDocument.CreateElement("date");
                // Only the date part is kept, written with the default ToString, so the text also
                // shows a midnight time in the current culture's format.
                tmpOut.InnerText = dTmp[i].Date.ToString();
                element.AppendChild(tmpOut);
            }
            nodeArrel.AppendChild(element);
            element = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element LoadProfile del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementLoadProfile(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes positions 0 and 1 of temporalPeriodCurve as curve1 and curve2, the only two
            // entries the reader fills.
            XmlElement tempNode = xmlDocument.CreateElement("LoadProfile");

            // curve1
            XmlElement element = xmlDocument.CreateElement("curve1");
            element.InnerText = FrmPrincipal.config.temporalPeriodCurve[0].ToString();
            tempNode.AppendChild(element);

            // curve2
            element = xmlDocument.CreateElement("curve2");
            element.InnerText = FrmPrincipal.config.temporalPeriodCurve[1].ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Ratios del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementRatios(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes the four ratio values as decimal text under primaryV, secondaryV, primaryC
            // and secondaryC, read back by the element-based reader as unsigned 32-bit numbers.
            XmlElement tempNode = xmlDocument.CreateElement("Ratios");
            
            // PrimaryV
            XmlElement element = xmlDocument.CreateElement("primaryV");
            element.InnerText = FrmPrincipal.config.temporalPrimaryV.ToString();
            tempNode.AppendChild(element);

            // SecondaryV
            element = xmlDocument.CreateElement("secondaryV");
            element.InnerText = FrmPrincipal.config.temporalSecondaryV.ToString();
            tempNode.AppendChild(element);

            // PrimaryC
            element = xmlDocument.CreateElement("primaryC");
            element.InnerText = FrmPrincipal.config.temporalPrimaryC.ToString();
            tempNode.AppendChild(element);

            // SecondaryC
            element = xmlDocument.CreateElement("secondaryC");
            element.InnerText = FrmPrincipal.config.temporalSecondaryC.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Syncronization del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementSyncro(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // The Syncronization value is written as the element's own text with no children,
            // which is the form the element-based reader expects; the older layout kept it in a
            // value attribute instead.
            XmlElement tempNode = xmlDocument.CreateElement("Syncronization");
            tempNode.InnerText = FrmPrincipal.config.temporalSynchroClock.ToString();
            nodeArrel.AppendChild(tempNode);
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element DayLightSaving del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementDaylightSaving(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes the change mode and both change dates; the dates use the full default
            // ToString, unlike the device dates, which use the short "d" pattern and lose their
            // time.
            XmlElement tempNode = xmlDocument.CreateElement("DayLightSaving");

            // ChangeSeasonal
            XmlElement element = xmlDocument.CreateElement("modo");
            element.InnerText = FrmPrincipal.config.temporalModeChangeSeasonal.ToString();
            tempNode.AppendChild(element);

            // dateChangeWS
            element = xmlDocument.CreateElement("dateWS");
            element.InnerText = FrmPrincipal.config.temporalDateChangeWS.DateConfig.ToString();
            tempNode.AppendChild(element);

            // dateChangeSW
            element = xmlDocument.CreateElement("dateSW");
            element.InnerText = FrmPrincipal.config.temporalDateChangeSW.DateConfig.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Icp del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementIcp(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes the Icp fields under the element names the reader uses:
            // EdControlCircuitBreaker as controlCirBreaker, EdDelay as delay and EdSysRepAuto as
            // sysRepAuto, followed by circuitbreaker and icp from their own fields.
            XmlElement tempNode = xmlDocument.CreateElement("Icp");

            // edControlCicuitBreaker
            XmlElement element = xmlDocument.CreateElement("controlCirBreaker");
            element.InnerText = FrmPrincipal.config.temporalConfigIcp.EdControlCircuitBreaker.ToString();
            tempNode.AppendChild(element);

            // edCurrentExc
            element = xmlDocument.CreateElement("edCurrentExc");
            element.InnerText = FrmPrincipal.config.temporalConfigIcp.EdCurrentExc.ToString();
            tempNode.AppendChild(element);

            // currentExc
            element = xmlDocument.CreateElement("currentExc");
            element.InnerText = FrmPrincipal.config.temporalConfigIcp.CurrentExc.ToString();
            tempNode.AppendChild(element);

            // edDelay
            element = xmlDocument.CreateElement("delay");
            element.InnerText = FrmPrincipal.config.temporalConfigIcp.EdDelay.ToString();
            tempNode.AppendChild(element);

            // edSysRepAuto
            element = xmlDocument.CreateElement("sysRepAuto");
            element.InnerText = FrmPrincipal.config.temporalConfigIcp.EdSysRepAuto.ToString();
            tempNode.AppendChild(element);

            // edCircuitBreaker
            element = xmlDocument.CreateElement("circuitbreaker");
            element.InnerText = FrmPrincipal.config.temporalCircuitbreaker.ToString();
            tempNode.AppendChild(element);

            // icp
            element = xmlDocument.CreateElement("icp");
            element.InnerText = FrmPrincipal.config.temporalIcp.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Identifier del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementIdentifier(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // temporalIdenProg is written through ToString, so a null identifier throws here and
            // stops the save.
            XmlElement tempNode = xmlDocument.CreateElement("Identifier");
            tempNode.InnerText = FrmPrincipal.config.temporalIdenProg.ToString();
            nodeArrel.AppendChild(tempNode);
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element closings del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementClosings(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes temporalTMinEnd as time and temporalPushButton as pushButton, the two
            // children the Closings reader looks for.
            XmlElement tempNode = xmlDocument.CreateElement("Closings");

            // Temps minim acabament
            XmlElement element = xmlDocument.CreateElement("time");
            element.InnerText = FrmPrincipal.config.temporalTMinEnd.ToString();
            tempNode.AppendChild(element);

            // pushButton
            element = xmlDocument.CreateElement("pushButton");
            element.InnerText = FrmPrincipal.config.temporalPushButton.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element quality del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementQuality(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes the six quality values under tNominal, cHigher, cLower, threshold, dMinLackT
            // and dMinOutT, in the same pairing of names to fields that the reader uses.
            XmlElement tempNode = xmlDocument.CreateElement("Quality");

            // tNominal
            XmlElement element = xmlDocument.CreateElement("tNominal");
            element.InnerText = FrmPrincipal.config.temporalTNominal.ToString();
            tempNode.AppendChild(element);

            // cHigher
            element = xmlDocument.CreateElement("cHigher");
            element.InnerText = FrmPrincipal.config.temporalCSuperior.ToString();
            tempNode.AppendChild(element);

            // cLower
            element = xmlDocument.CreateElement("cLower");
            element.InnerText = FrmPrincipal.config.temporalCInferior.ToString();
            tempNode.AppendChild(element);

            // threshold
            element = xmlDocument.CreateElement("threshold");
            element.InnerText = FrmPrincipal.config.temporalUmbral.ToString();
            tempNode.AppendChild(element);

            // dMinLackT
            element = xmlDocument.CreateElement("dMinLackT");
            element.InnerText = FrmPrincipal.config.temporalDMinFaltaT.ToString();
            tempNode.AppendChild(element);

            // dMinOutT
            element = xmlDocument.CreateElement("dMinOutT");
            element.InnerText = FrmPrincipal.config.temporalDMinFueraT.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element GeographicCoord del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementGeographicCoord(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes Gmt, Latitude and Longitude as signed integer text, so negative values carry
            // a leading minus sign that the reader's Int16 conversion accepts.
            XmlElement tempNode = xmlDocument.CreateElement("GeographicCoord");

            // Gmt
            XmlElement element = xmlDocument.CreateElement("Gmt");
            element.InnerText = FrmPrincipal.config.temporalGmt.ToString();
            tempNode.AppendChild(element);

            // Latitud
            element = xmlDocument.CreateElement("Latitude");
            element.InnerText = FrmPrincipal.config.temporalLatitude.ToString();
            tempNode.AppendChild(element);

            // Longitud
            element = xmlDocument.CreateElement("Longitude");
            element.InnerText = FrmPrincipal.config.temporalLongitud.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element TariffContract del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementTariffContract(XmlDocument xmlDocument, XmlElement nodeArrel, int opcio, int inici, int final)
        {
            // Writes the contracts in the half-open range inici to final as ContractConfig
            // elements inside one TariffContract element, with numContracts set to final minus
            // inici. Each element carries its slot number in contract, which the reader uses to
            // return it to the same slot. With opcio 0 a contract whose SenseEnergy is 0 gets
            // Program="no" and no children; with 1 or 2 only Seasons or Holidays are written and
            // no Program attribute is set.
            XmlElement tempNode = xmlDocument.CreateElement("TariffContract");
            // For inici 1 and final 3, numContracts is 2 and slots 1 and 2 are written; the reader
            // then loops over exactly two ContractConfig elements.
            int numContracts = final - inici;
            tempNode.SetAttribute("numContracts", numContracts.ToString());
            for (int index = inici; index < final; index++)
            {
                XmlElement temporadaElement = xmlDocument.CreateElement("ContractConfig");
                temporadaElement.SetAttribute("contract", index.ToString());
                if (opcio == 0)
                {
                    // A non-zero SenseEnergy is what marks a contract as programmed; the reader,
                    // seeing Program="no", only sets SenseEnergy back to 0 for that slot.
                    if (FrmPrincipal.config.temporalTar[index].SenseEnergy != 0)
                    {
                        temporadaElement.SetAttribute("Program", "yes");
                        CreaElementSeasons(xmlDocument, temporadaElement, index);
                        CreaElementHolidays(xmlDocument, temporadaElement, index);
                        CreaElementSpecials(xmlDocument, temporadaElement, index);
                        CreaElementContractPower(xmlDocument, temporadaElement, index);
                        CreaElementEndOfBilling(xmlDocument, temporadaElement, index);
                        CreaElementActivationDate(xmlDocument, temporadaElement, index);
                    }
                    else
                    {
                        temporadaElement.SetAttribute("Program", "no");
                    }
                }
                else if (opcio == 1)
                {
                    CreaElementSeasons(xmlDocument, temporadaElement, index);
                }
                else if (opcio == 2)
                {
                    CreaElementHolidays(xmlDocument, temporadaElement, index);
                }
                tempNode.AppendChild(temporadaElement);

                // Appending the TariffContract node again on each pass moves it to the end of the
                // root instead of adding a copy, so the root holds one TariffContract. When final
                // is not above inici the loop never runs and no TariffContract element is
                // attached, so the file then carries no contracts at all.
                nodeArrel.AppendChild(tempNode);
                temporadaElement = null;
            }
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Seasons del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementSeasons(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Writes senseEnergy, typeSeason, numSeasonal, one ConfigSeason per season, then
            // numProfile and one 24-character profile text per seasonal profile, in the order the
            // reader looks for them. The loops use the NumSeasonal and NumProfile counts, so
            // Season and ProfilesSeasonal must be at least that large.
            XmlElement element = xmlDocument.CreateElement("Seasons");

            // senseEnergy
            XmlElement childElement = xmlDocument.CreateElement("senseEnergy");
            childElement.InnerText = FrmPrincipal.config.temporalTar[index].SenseEnergy.ToString();
            element.AppendChild(childElement);

            // typeSeason
            childElement = xmlDocument.CreateElement("typeSeason");
            childElement.InnerText = FrmPrincipal.config.temporalTar[index].TypeSeason.ToString();
            element.AppendChild(childElement);

            // numSeasonal
            childElement = xmlDocument.CreateElement("numSeasonal");
            childElement.InnerText = FrmPrincipal.config.temporalTar[index].NumSeasonal.ToString();
            element.AppendChild(childElement);

            for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumSeasonal; i++)
            {
                // ConfigSeason
                XmlElement tmpOut = xmlDocument.CreateElement("ConfigSeason");

                // dateSeason
                childElement = xmlDocument.CreateElement("dateSeason");
                // The season date uses the default ToString, keeping the time, and is read back
                // with DateTime.Parse in the current culture.
                childElement.InnerText = FrmPrincipal.config.temporalTar[index].Season[i].DateConfig.ToString();
                tmpOut.AppendChild(childElement);

                // typeLab
                childElement = xmlDocument.CreateElement("typeLab");
                childElement.InnerText = FrmPrincipal.config.temporalTar[index].Season[i].TypeWorkDay.ToString();
                tmpOut.AppendChild(childElement);

                // typeHol
                childElement = xmlDocument.CreateElement("typeHol");
                childElement.InnerText = FrmPrincipal.config.temporalTar[index].Season[i].TypeHolDay.ToString();
                tmpOut.AppendChild(childElement);
                element.AppendChild(tmpOut);
            }

            // numProfile
            childElement = xmlDocument.CreateElement("numProfile");
            childElement.InnerText = FrmPrincipal.config.temporalTar[index].NumProfile.ToString();
            element.AppendChild(childElement);
            for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumProfile; i++)
            {
                // profile
                childElement = xmlDocument.CreateElement("profile");

                // Profile
                string tmpProfile = "";
                for (int czntProf = 0; czntProf < 24; czntProf++)
                {
                    // Each byte is appended as decimal text; with values 0 to 9 the result has
                    // exactly 24 characters, one per position, which is what the reader slices.
                    tmpProfile = tmpProfile + FrmPrincipal.config.temporalTar[index].ProfilesSeasonal[i, czntProf].ToString();
                }
                childElement.InnerText = tmpProfile;

                element.AppendChild(childElement);
            }
            nodeArrel.AppendChild(element);
            childElement = null;
            nodeArrel = null;
            element = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Holidays del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementHolidays(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Writes numHolidays as an attribute, which the reader requires, followed by one
            // ConfigHoliday per holiday with its date and four wildcard flags as "True" or
            // "False".
            XmlElement element = xmlDocument.CreateElement("Holidays");
            element.SetAttribute("numHolidays", FrmPrincipal.config.temporalTar[index].NumHoliday.ToString());
            for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumHoliday; i++)
            {
                XmlElement tmpOut = xmlDocument.CreateElement("ConfigHoliday");
                XmlElement tmpElement = xmlDocument.CreateElement("date");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].Holiday[i].DateConfig.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardDay");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardDay.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardMonth");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardMonth.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardYear");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardYear.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardWeekDay");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardWeekDay.ToString();
                tmpOut.AppendChild(tmpElement);
                element.AppendChild(tmpOut);
            }
            nodeArrel.AppendChild(element);
            element = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Specials del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementSpecials(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Writes numSpecials as an attribute and one ConfigSpecial per special day, carrying
            // the holiday fields plus typeDay.
            XmlElement element = xmlDocument.CreateElement("Specials");
            element.SetAttribute("numSpecials", FrmPrincipal.config.temporalTar[index].NumSpecialDay.ToString());
            for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumSpecialDay; i++)
            {
                XmlElement tmpOut = xmlDocument.CreateElement("ConfigSpecial");
                XmlElement tmpElement = xmlDocument.CreateElement("date");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].SpecialDay[i].DateConfig.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardDay");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardDay.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardMonth");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardMonth.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardYear");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardYear.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("wilcardWeekDay");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardWeekDay.ToString();
                tmpOut.AppendChild(tmpElement);
                tmpElement = xmlDocument.CreateElement("typeDay");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].SpecialDay[i].TypeDay.ToString();
                tmpOut.AppendChild(tmpElement);
                element.AppendChild(tmpOut);
            }

            // numProfile and the special profiles are written only when there is at least one
            // special day; the reader reads them only inside its ConfigSpecial branch, so both
            // sides skip them together.
            if (FrmPrincipal.config.temporalTar[index].NumSpecialDay != 0)
            {
                XmlElement tmpElement = xmlDocument.CreateElement("numProfile");
                tmpElement.InnerText = FrmPrincipal.config.temporalTar[index].NumProfileSpecial.ToString();
                element.AppendChild(tmpElement);
                for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumProfileSpecial; i++)
                {
                    // profile
                    tmpElement = xmlDocument.CreateElement("profile");

                    // Profile
                    string tmpProfile = "";
                    for (int czntProf = 0; czntProf < 24; czntProf++)
                    {
                        // The special profile text follows the same rule as the seasonal one: 24
                        // single digits, one per value.
                        tmpProfile = tmpProfile + FrmPrincipal.config.temporalTar[index].ProfilesSpecial[i, czntProf].ToString();
                    }
                    tmpElement.InnerText = tmpProfile;
                    element.AppendChild(tmpElement);
                }
            }

            nodeArrel.AppendChild(element);
            element = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element Power del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementContractPower(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Writes the contract's activation date and its power table. numPower comes from
            // Power.Length rather than a separate count, and TariffPower is indexed with the same
            // positions, so it must be at least as long as Power.
            XmlElement tempNode = xmlDocument.CreateElement("ContractPower");
            XmlElement tmpString = xmlDocument.CreateElement("dateActivation");
            // This date is written again by CreaElementActivationDate; on load the ActivationDate
            // copy is applied last.
            tmpString.InnerText = FrmPrincipal.config.temporalDataActivacion[index].DateConfig.ToString();
            tempNode.AppendChild(tmpString);
            tmpString = xmlDocument.CreateElement("numPower");
            tmpString.InnerText = FrmPrincipal.config.temporalTar[index].Power.Length.ToString();
            tempNode.AppendChild(tmpString);

            for (int i = 0; i < FrmPrincipal.config.temporalTar[index].Power.Length; i++)
            {
                // ConfigPower
                XmlElement tmpOut = xmlDocument.CreateElement("ConfigPower");

                // Value
                tmpString = xmlDocument.CreateElement("value");
                tmpString.InnerText = FrmPrincipal.config.temporalTar[index].Power[i].ToString();
                tmpOut.AppendChild(tmpString);

                // Tariff
                tmpString = xmlDocument.CreateElement("tariff");
                tmpString.InnerText = FrmPrincipal.config.temporalTar[index].TariffPower[i].ToString();
                tmpOut.AppendChild(tmpString);
                tempNode.AppendChild(tmpOut);
            }
            nodeArrel.AppendChild(tempNode);
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element EndOfBilling del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementEndOfBilling(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // The EndBilling byte is written as the element's own text, the form
            // ObreElementEndOfBilling reads.
            XmlElement tempNode = xmlDocument.CreateElement("EndOfBilling");
            tempNode.InnerText = FrmPrincipal.config.temporalTar[index].EndBilling.ToString();
            nodeArrel.AppendChild(tempNode);
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Creem l'element ActivationDate del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementActivationDate(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // ActivationDate repeats the date already written as dateActivation inside
            // ContractPower, using the default ToString with its time.
            XmlElement tempNode = xmlDocument.CreateElement("ActivationDate");
            tempNode.InnerText = FrmPrincipal.config.temporalDataActivacion[index].DateConfig.ToString();
            nodeArrel.AppendChild(tempNode);
            tempNode = null;
            nodeArrel = null;
            xmlDocument = null;
        }
        
        /// <summary>
        /// Creem l'element CalidadCT del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void CreaElementCalidadCT(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Writes the ten CalidadCT fields as value1 to value10, alternating byte and 16-bit
            // values in the pairing the reader expects.
            XmlElement tempNode = xmlDocument.CreateElement("CalidadCT");
            XmlElement element = null;
            element = xmlDocument.CreateElement("value1");
            element.InnerText = FrmPrincipal.config.temporalUvoltage1.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value2");
            element.InnerText = FrmPrincipal.config.temporalUvoltageTime1.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value3");
            element.InnerText = FrmPrincipal.config.temporalUvoltage2.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value4");
            element.InnerText = FrmPrincipal.config.temporalUvoltageTime2.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value5");
            element.InnerText = FrmPrincipal.config.temporalOvoltage1.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value6");
            element.InnerText = FrmPrincipal.config.temporalOvoltageTime1.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value7");
            element.InnerText = FrmPrincipal.config.temporalOvoltage2.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value8");
            element.InnerText = FrmPrincipal.config.temporalOvoltageTime2.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value9");
            element.InnerText = FrmPrincipal.config.temporalOcurrent.ToString();
            tempNode.AppendChild(element);
            element = xmlDocument.CreateElement("value10");
            element.InnerText = FrmPrincipal.config.temporalOcurrentTime.ToString();
            tempNode.AppendChild(element);
            nodeArrel.AppendChild(tempNode);
            element = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element device del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementDeviceOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the device fields from attributes of the Device element, the layout used
            // before 4.2.0. No value is optional here: GetAttribute gives an empty string for a
            // missing attribute and every numeric, char or date conversion below rejects it, so
            // one missing attribute ends the load. codeModel and dateStandard are plain strings
            // and become empty instead of throwing.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Device");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    // codeManufacturer must be exactly one character, as in the element-based
                    // reader.
                    FrmPrincipal.config.temporalCodeManufacturer = Convert.ToChar(elementXML.GetAttribute("codeManufacturer"));
                    FrmPrincipal.config.temporalModelDevice = elementXML.GetAttribute("codeModel");
                    FrmPrincipal.config.temporalVerMajorFirmware = Convert.ToByte(elementXML.GetAttribute("firmwareVer1"));
                    FrmPrincipal.config.temporalVerMinFirmware = Convert.ToByte(elementXML.GetAttribute("firmwareVer2"));
                    FrmPrincipal.config.temporalVerCorrectionFirmware = Convert.ToByte(elementXML.GetAttribute("firmwareVer3"));
                    FrmPrincipal.config.temporalNumSerial = Convert.ToUInt32(elementXML.GetAttribute("serial"));
                    FrmPrincipal.config.temporalDateStandard = elementXML.GetAttribute("dateStandard");
                    // Dates in the older layout go through DateTime.Parse in the current culture,
                    // with the same culture dependence as the newer readers.
                    FrmPrincipal.config.temporalDateVerProtocol.DateConfig = DateTime.Parse(elementXML.GetAttribute("dateProtocolVer"));
                    FrmPrincipal.config.temporalStatusBatery = Convert.ToByte(elementXML.GetAttribute("statusBat"));
                    FrmPrincipal.config.temporalActContract[0] = Convert.ToByte(elementXML.GetAttribute("activeContract1"));
                    FrmPrincipal.config.temporalActContract[1] = Convert.ToByte(elementXML.GetAttribute("activeContract2"));
                    FrmPrincipal.config.temporalActContract[2] = Convert.ToByte(elementXML.GetAttribute("activeContract3"));
                    // The model attribute must have at least 12 characters; unlike the newer
                    // reader there is no empty-text test, so an absent or empty model makes
                    // Substring throw.
                    string tmp = elementXML.GetAttribute("model");

                    for (int i = 0; i < 12; i++)
                        FrmPrincipal.config.temporalModel[i] = Convert.ToChar(tmp.Substring(i, 1));

                    FrmPrincipal.config.temporalDateFab.DateConfig = DateTime.Parse(elementXML.GetAttribute("dateManufacture"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Comunication del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementCommunicationsOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the same four blocks as the element-based reader, but baud and bitsStopParity
            // are attributes of each port element and there is no Program attribute, so each
            // present port takes its values as stored and a missing attribute throws.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Communications");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    llistaNodes = elementXML.GetElementsByTagName("Port1");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            elementXML = (XmlElement)childNode;
                            FrmPrincipal.config.temporalCompChannel.Baud = Convert.ToByte(elementXML.GetAttribute("baud"));
                            FrmPrincipal.config.temporalCompChannel.BitsStopParity = Convert.ToByte(elementXML.GetAttribute("bitsStopParity"));
                        }
                    }
                    // Port2
                    elementXML = (XmlElement)node;
                    // The line above puts elementXML back on the Communications element, since the
                    // Port1 branch moved it onto Port1.
                    llistaNodes = elementXML.GetElementsByTagName("Port2");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            elementXML = (XmlElement)childNode;
                            FrmPrincipal.config.temporalUsrChannel.Baud = Convert.ToByte(elementXML.GetAttribute("baud"));
                            FrmPrincipal.config.temporalUsrChannel.BitsStopParity = Convert.ToByte(elementXML.GetAttribute("bitsStopParity"));
                        }
                    }
                    
                    // PortOptical
                    elementXML = (XmlElement)node;
                    llistaNodes = elementXML.GetElementsByTagName("PortOptical");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            elementXML = (XmlElement)childNode;
                            FrmPrincipal.config.temporalOptChannel.Baud = Convert.ToByte(elementXML.GetAttribute("baud"));
                            FrmPrincipal.config.temporalOptChannel.BitsStopParity = Convert.ToByte(elementXML.GetAttribute("bitsStopParity"));
                        }
                    }

                    // Modem
                    elementXML = (XmlElement)node;
                    llistaNodes = elementXML.GetElementsByTagName("Modem");
                    if (llistaNodes.Count > 0)
                    {
                        childNode = llistaNodes.Item(0);
                        if (childNode is XmlElement)
                        {
                            elementXML = (XmlElement)childNode;
                            // The modem string must hold at least 20 characters, as in the newer
                            // layout; here it comes from the string attribute.
                            string tmp = elementXML.GetAttribute("string");
                            for (int i = 0; i < 20; i++)
                                FrmPrincipal.config.temporalModemString[i] = Convert.ToChar(tmp.Substring(i, 1));
                            FrmPrincipal.config.temporalModeSendModem = Convert.ToByte(elementXML.GetAttribute("modeSend"));
                        }
                    }
                }

            }

            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element ProtocolConfig del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementProtocolOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Takes the four protocol values from the value1 to value4 attributes of the Protocol
            // element, with the same types as the element-based reader; here a missing attribute
            // throws rather than being skipped.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Protocol");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // ReeAddressLink
                    FrmPrincipal.config.temporalReeAddressLink = Convert.ToUInt16(elementXML.GetAttribute("value1"));

                    // ReeAddressPM
                    FrmPrincipal.config.temporalReeAddressPM = Convert.ToUInt16(elementXML.GetAttribute("value2"));

                    // ReeKeyRead
                    FrmPrincipal.config.temporalReeKeyRead = Convert.ToUInt32(elementXML.GetAttribute("value3"));

                    // ReeKeyWrite
                    FrmPrincipal.config.temporalReeKeyWrite = Convert.ToUInt32(elementXML.GetAttribute("value4"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Outputs del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementOutputsOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Rebuilds temporalOutput from attributes of each ConfigOutput element, inside the
            // same kind of catch that shows msg_Info23 and nulls the array on any failure. The
            // older layout has no astronomical block: every entry, whatever its function, reads
            // all eleven attributes, and a missing one sends control to the catch.
            try
            {
                XmlNodeList llistaNodes = null;
                XmlNode node = null;
                XmlNode childNode = null;
                XmlElement elementXML = null;
                llistaNodes = nodeArrel.GetElementsByTagName("Outputs");
                if (llistaNodes.Count > 0)
                {
                    node = llistaNodes.Item(0);
                    if (node is XmlElement)
                    {
                        elementXML = (XmlElement)node;
                        // numOutputs sizes the array as in the newer reader; fewer ConfigOutput
                        // elements leave the tail at its defaults.
                        int numOutput = Convert.ToInt16(elementXML.GetAttribute("numOutputs"));
                        FrmPrincipal.config.temporalOutput = new Iec870.ProtocolIec870.ConfOutput[numOutput];
                        llistaNodes = elementXML.GetElementsByTagName("ConfigOutput");
                        if (llistaNodes.Count > 0)
                        {
                            for (int i = 0; i < numOutput; i++)
                            {
                                childNode = llistaNodes.Item(i);
                                if (childNode is XmlElement)
                                {
                                    elementXML = (XmlElement)childNode;

                                    // Attribute names differ from the element-based layout:
                                    // numOutput instead of num, and numbercon with a lower-case c;
                                    // the real values are read for every function, with no "1"
                                    // substitution.
                                    FrmPrincipal.config.temporalOutput[i].NumOutput = Convert.ToByte(elementXML.GetAttribute("numOutput"));
                                    FrmPrincipal.config.temporalOutput[i].FunOutput = Convert.ToByte(elementXML.GetAttribute("function"));
                                    FrmPrincipal.config.temporalOutput[i].Maximeter = Convert.ToByte(elementXML.GetAttribute("maximeter"));
                                    FrmPrincipal.config.temporalOutput[i].NumberCon = Convert.ToByte(elementXML.GetAttribute("numbercon"));
                                    FrmPrincipal.config.temporalOutput[i].NumPerTariff = Convert.ToByte(elementXML.GetAttribute("numPerTariff"));
                                    FrmPrincipal.config.temporalOutput[i].WeightPulse = Convert.ToUInt16(elementXML.GetAttribute("weightPulse"));
                                    FrmPrincipal.config.temporalOutput[i].InfoComp1 = Convert.ToUInt16(elementXML.GetAttribute("InfoComp1"));
                                    FrmPrincipal.config.temporalOutput[i].InfoComp2 = Convert.ToUInt16(elementXML.GetAttribute("InfoComp2"));
                                    FrmPrincipal.config.temporalOutput[i].InfoComp3 = Convert.ToUInt16(elementXML.GetAttribute("InfoComp3"));
                                    FrmPrincipal.config.temporalOutput[i].InfoComp4 = Convert.ToUInt16(elementXML.GetAttribute("InfoComp4"));
                                    FrmPrincipal.config.temporalOutput[i].InfoComp5 = Convert.ToUInt16(elementXML.GetAttribute("InfoComp5"));
                                }
                            }
                        }
                    }

                }

                llistaNodes = null;
                childNode = null;
                elementXML = null;
                node = null;
                nodeArrel = null;
                xmlDocument = null;
            }
            catch (Exception)
            {
                FrmMissatge missatge = new FrmMissatge(Resources.Resources_Language.msg_Info23);
                missatge.ShowDialog();
                FrmPrincipal.config.temporalOutput = null;
            }
        }

        /// <summary>
        /// Obrim l'element LoadProfile del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementLoadProfileOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads curve1 and curve2 as attributes of LoadProfile into positions 0 and 1 of
            // temporalPeriodCurve; both are required.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("LoadProfile");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // Period curve 1
                    FrmPrincipal.config.temporalPeriodCurve[0] = Convert.ToByte(elementXML.GetAttribute("curve1"));

                    // Period curve 2
                    FrmPrincipal.config.temporalPeriodCurve[1] = Convert.ToByte(elementXML.GetAttribute("curve2"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Ratios del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementRatiosOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Converts the four ratio values as unsigned 16-bit numbers, so any value above 65535
            // throws OverflowException, whereas the element-based reader accepts 32-bit values.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Ratios");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // RatioPrimaryV
                    FrmPrincipal.config.temporalPrimaryV = Convert.ToUInt16(elementXML.GetAttribute("primaryV"));

                    // RatioSecondaryV
                    FrmPrincipal.config.temporalSecondaryV = Convert.ToUInt16(elementXML.GetAttribute("secondaryV"));

                    // RatioPrimaryC
                    FrmPrincipal.config.temporalPrimaryC = Convert.ToUInt16(elementXML.GetAttribute("primaryC"));

                    // RatioSecondaryC
                    FrmPrincipal.config.temporalSecondaryC = Convert.ToUInt16(elementXML.GetAttribute("secondaryC"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Syncronization del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementSyncronizationOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // In the older layout the synchronisation byte sits in a value attribute rather than
            // in the element's text.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Syncronization");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalSynchroClock = Convert.ToByte(elementXML.GetAttribute("value"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element DayLightSaving del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementDayLightSavingOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads modo, dateWS and dateSW as attributes of DayLightSaving; all three are
            // required.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("DayLightSaving");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // Mode change seasonal
                    FrmPrincipal.config.temporalModeChangeSeasonal = Convert.ToByte(elementXML.GetAttribute("modo"));

                    // dateChangeWS
                    FrmPrincipal.config.temporalDateChangeWS.DateConfig = DateTime.Parse(elementXML.GetAttribute("dateWS"));

                    // dateChangeSW
                    FrmPrincipal.config.temporalDateChangeSW.DateConfig = DateTime.Parse(elementXML.GetAttribute("dateSW"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Icp del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementIcpOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Uses the same names as the element-based reader, but as attributes of the Icp
            // element, so each pairing of name to field carries over; every attribute is required.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Icp");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // controlCircuitBreaker
                    FrmPrincipal.config.temporalConfigIcp.EdControlCircuitBreaker = Convert.ToByte(elementXML.GetAttribute("controlCirBreaker"));

                    // edCurrentExc
                    FrmPrincipal.config.temporalConfigIcp.EdCurrentExc = Convert.ToByte(elementXML.GetAttribute("edCurrentExc"));

                    // currentExc
                    FrmPrincipal.config.temporalConfigIcp.CurrentExc = Convert.ToByte(elementXML.GetAttribute("currentExc"));
                    
                    // edDelay
                    FrmPrincipal.config.temporalConfigIcp.EdDelay = Convert.ToByte(elementXML.GetAttribute("delay"));
                    
                    // edSysRepAuto
                    FrmPrincipal.config.temporalConfigIcp.EdSysRepAuto = Convert.ToByte(elementXML.GetAttribute("sysRepAuto"));

                    // edCircuitBreaker
                    FrmPrincipal.config.temporalCircuitbreaker = Convert.ToByte(elementXML.GetAttribute("circuitbreaker"));

                    // icp
                    FrmPrincipal.config.temporalIcp = Convert.ToByte(elementXML.GetAttribute("icp"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Identifier del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementIdentifierOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the identifier from the value attribute; a missing attribute gives an empty
            // identifier rather than an error.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Identifier");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalIdenProg = elementXML.GetAttribute("value");
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Closings del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementClosingsOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads time and pushButton as required attributes of Closings.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Closings");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalTMinEnd = Convert.ToByte(elementXML.GetAttribute("time"));
                    FrmPrincipal.config.temporalPushButton = Convert.ToByte(elementXML.GetAttribute("pushButton"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Quality del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementQualityOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the six quality values as attributes, with tNominal as unsigned 16-bit and the
            // rest as bytes, all required.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Quality");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // tNoninal
                    FrmPrincipal.config.temporalTNominal = Convert.ToUInt16(elementXML.GetAttribute("tNominal"));

                    // cHigher
                    FrmPrincipal.config.temporalCSuperior = Convert.ToByte(elementXML.GetAttribute("cHigher"));

                    // cLower
                    FrmPrincipal.config.temporalCInferior = Convert.ToByte(elementXML.GetAttribute("cLower"));

                    // threshold
                    FrmPrincipal.config.temporalUmbral = Convert.ToByte(elementXML.GetAttribute("threshold"));

                    // dMinLackT
                    FrmPrincipal.config.temporalDMinFaltaT = Convert.ToByte(elementXML.GetAttribute("dMinLackT"));

                    // dMinOutT
                    FrmPrincipal.config.temporalDMinFueraT = Convert.ToByte(elementXML.GetAttribute("dMinOutT"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element TariffContract del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementTariffContractOLD(XmlDocument xmlDocument, XmlElement nodeArrel, int opcio, int numeroCon)
        {
            // In the older layout each contract is its own TariffContract element with a contract
            // attribute, and every one under the root is visited, with no count attribute and no
            // Program flag. With opcio 0 each contract has all six parts loaded into the slot
            // named by contract; with 1 or 2 each one's Seasons or Holidays go into slot
            // numeroCon, so the last TariffContract in the file decides the result.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            int numContract;
            llistaNodes = nodeArrel.GetElementsByTagName("TariffContract");
            if (llistaNodes.Count > 0)
            {
                for (int index = 0; index < llistaNodes.Count; index++)
                {
                    node = llistaNodes.Item(index);
                    if (node is XmlElement)
                    {
                        elementXML = (XmlElement)node;
                        if (opcio == 0)
                        {
                            // contract is read only for opcio 0; a missing attribute throws here
                            // and ends the load.
                            numContract = Convert.ToInt16(elementXML.GetAttribute("contract"));
                            ObreElementSeasonsOLD(xmlDocument, elementXML, numContract);
                            ObreElementHolidaysOLD(xmlDocument, elementXML, numContract);
                            ObreElementSpecialsOLD(xmlDocument, elementXML, numContract);
                            ObreElementContractPowerOLD(xmlDocument, elementXML, numContract);
                            ObreElementEndOfBillingOLD(xmlDocument, elementXML, numContract);
                            // As in the newer path, ActivationDate runs after ContractPower, so
                            // its date is the one that stays in temporalDataActivacion.
                            ObreElementActivationDateOLD(xmlDocument, elementXML, numContract);
                        }
                        else if (opcio == 1)
                        {
                            ObreElementSeasonsOLD(xmlDocument, elementXML, numeroCon); 
                        }
                        else if (opcio == 2)
                        {
                            ObreElementHolidaysOLD(xmlDocument, elementXML, numeroCon);
                        }
                    }
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Seasons del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementSeasonsOLD(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Same structure as the element-based reader, but counts and values are attributes:
            // numSeasonal and numProfile on Seasons, dateSeason, typeLab and typeHol on each
            // ConfigSeason, and each profile text in the profile attribute of a ConfigProfile
            // element. Missing counts throw instead of falling back to the counts already stored.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Seasons");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // senseEnergy
                    FrmPrincipal.config.temporalTar[index].SenseEnergy = Convert.ToByte(elementXML.GetAttribute("senseEnergy"));

                    // typeSeason
                    FrmPrincipal.config.temporalTar[index].TypeSeason = Convert.ToByte(elementXML.GetAttribute("typeSeason"));

                    // numSeasonal
                    FrmPrincipal.config.temporalTar[index].NumSeasonal = Convert.ToInt16(elementXML.GetAttribute("numSeasonal"));
                    FrmPrincipal.config.temporalTar[index].Season = new Iec870.ProtocolIec870.TypeDateProtocol[FrmPrincipal.config.temporalTar[index].NumSeasonal];

                    // Season
                    llistaNodes = elementXML.GetElementsByTagName("ConfigSeason");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumSeasonal; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                // Each ConfigSeason needs all three attributes; a missing one
                                // throws rather than leaving the season at its defaults.
                                FrmPrincipal.config.temporalTar[index].Season[i].DateConfig = DateTime.Parse(elementXML.GetAttribute("dateSeason"));
                                FrmPrincipal.config.temporalTar[index].Season[i].TypeWorkDay = Convert.ToByte(elementXML.GetAttribute("typeLab"));
                                FrmPrincipal.config.temporalTar[index].Season[i].TypeHolDay = Convert.ToByte(elementXML.GetAttribute("typeHol"));
                            }
                        }
                    }

                    // numProfile
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalTar[index].NumProfile = Convert.ToInt16(elementXML.GetAttribute("numProfile"));
                    // Profile
                    FrmPrincipal.config.temporalTar[index].ProfilesSeasonal = new byte[FrmPrincipal.config.temporalTar[index].NumProfile, 24];
                    // Profiles sit in ConfigProfile elements here, where the element-based layout
                    // uses profile elements; the rule of 24 single-digit characters is the same.
                    llistaNodes = elementXML.GetElementsByTagName("ConfigProfile");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumProfile; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                string profile = elementXML.GetAttribute("profile");
                                for (int czntProf = 0; czntProf < 24; czntProf++)
                                {
                                    FrmPrincipal.config.temporalTar[index].ProfilesSeasonal[i, czntProf] = Convert.ToByte(profile.Substring(czntProf, 1));
                                }
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Holidays del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementHolidaysOLD(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Reads the holiday list like the element-based reader, but each ConfigHoliday keeps
            // its date and four wildcard flags as attributes, all required.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Holidays");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalTar[index].NumHoliday = Convert.ToInt16(elementXML.GetAttribute("numHolidays"));
                    FrmPrincipal.config.temporalTar[index].Holiday = new Iec870.ProtocolIec870.TypeDateProtocol[FrmPrincipal.config.temporalTar[index].NumHoliday];
                    llistaNodes = elementXML.GetElementsByTagName("ConfigHoliday");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumHoliday; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                FrmPrincipal.config.temporalTar[index].Holiday[i].DateConfig = DateTime.Parse(elementXML.GetAttribute("date"));
                                FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardDay = Convert.ToBoolean(elementXML.GetAttribute("wilcardDay"));
                                FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardMonth = Convert.ToBoolean(elementXML.GetAttribute("wilcardMonth"));
                                FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardYear = Convert.ToBoolean(elementXML.GetAttribute("wilcardYear"));
                                FrmPrincipal.config.temporalTar[index].Holiday[i].WildcardWeekDay = Convert.ToBoolean(elementXML.GetAttribute("wilcardWeekDay"));
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Specials del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementSpecialsOLD(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Reads special days and, only when ConfigSpecial elements exist, the special
            // profiles, with every value taken from attributes; profile texts sit in ConfigProfile
            // elements as in the older Seasons layout.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Specials");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    FrmPrincipal.config.temporalTar[index].NumSpecialDay = Convert.ToInt16(elementXML.GetAttribute("numSpecials"));
                    FrmPrincipal.config.temporalTar[index].SpecialDay = new Iec870.ProtocolIec870.TypeDateProtocol[FrmPrincipal.config.temporalTar[index].NumSpecialDay];
                    llistaNodes = elementXML.GetElementsByTagName("ConfigSpecial");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumSpecialDay; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                FrmPrincipal.config.temporalTar[index].SpecialDay[i].DateConfig = DateTime.Parse(elementXML.GetAttribute("date"));
                                FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardDay = Convert.ToBoolean(elementXML.GetAttribute("wilcardDay"));
                                FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardMonth = Convert.ToBoolean(elementXML.GetAttribute("wilcardMonth"));
                                FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardYear = Convert.ToBoolean(elementXML.GetAttribute("wilcardYear"));
                                FrmPrincipal.config.temporalTar[index].SpecialDay[i].WildcardWeekDay = Convert.ToBoolean(elementXML.GetAttribute("wilcardWeekDay"));
                                FrmPrincipal.config.temporalTar[index].SpecialDay[i].TypeDay = Convert.ToByte(elementXML.GetAttribute("typeDay"));
                            }
                        }
                        // node is still the Specials element, so numProfile and the ConfigProfile
                        // list come from the Specials block.
                        elementXML = (XmlElement)node;
                        FrmPrincipal.config.temporalTar[index].NumProfileSpecial = Convert.ToInt16(elementXML.GetAttribute("numProfile"));
                        FrmPrincipal.config.temporalTar[index].ProfilesSpecial = new byte[FrmPrincipal.config.temporalTar[index].NumProfileSpecial, 24];
                        llistaNodes = elementXML.GetElementsByTagName("ConfigProfile");
                        if (llistaNodes.Count > 0)
                        {
                            for (int i = 0; i < FrmPrincipal.config.temporalTar[index].NumProfileSpecial; i++)
                            {
                                childNode = llistaNodes.Item(i);
                                if (childNode is XmlElement)
                                {
                                    elementXML = (XmlElement)childNode;
                                    string profile = elementXML.GetAttribute("profile");
                                    for (int czntProf = 0; czntProf < 24; czntProf++)
                                    {
                                        FrmPrincipal.config.temporalTar[index].ProfilesSpecial[i, czntProf] = Convert.ToByte(profile.Substring(czntProf, 1));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element Power del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementContractPowerOLD(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Builds a fresh TypeDateProtocol with the parsed date and stores it in
            // temporalDataActivacion[index], replacing the whole entry, while the other activation
            // readers set DateConfig on the existing entry. numPower is a required attribute and
            // sizes new Power and TariffPower arrays.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("ContractPower");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    // DateActivation
                    Iec870.ProtocolIec870.TypeDateProtocol data = new Iec870.ProtocolIec870.TypeDateProtocol();
                    data.DateConfig = DateTime.Parse(elementXML.GetAttribute("dateActivation"));
                    FrmPrincipal.config.temporalDataActivacion[index] = data;
                    int numPotencies = Convert.ToInt16(elementXML.GetAttribute("numPower"));
                    FrmPrincipal.config.temporalTar[index].Power = new uint[numPotencies];
                    FrmPrincipal.config.temporalTar[index].TariffPower = new byte[numPotencies];
                    llistaNodes = elementXML.GetElementsByTagName("ConfigPower");
                    if (llistaNodes.Count > 0)
                    {
                        for (int i = 0; i < numPotencies; i++)
                        {
                            childNode = llistaNodes.Item(i);
                            if (childNode is XmlElement)
                            {
                                elementXML = (XmlElement)childNode;
                                FrmPrincipal.config.temporalTar[index].Power[i] = Convert.ToUInt32(elementXML.GetAttribute("value"));
                                FrmPrincipal.config.temporalTar[index].TariffPower[i] = Convert.ToByte(elementXML.GetAttribute("tariff"));
                            }
                        }
                    }
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element EndOfBilling del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementEndOfBillingOLD(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("EndOfBilling");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    // EndBilling comes from the value attribute in the older layout and is
                    // required.
                    FrmPrincipal.config.temporalTar[index].EndBilling = Convert.ToByte(elementXML.GetAttribute("value"));
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element ActivationDate del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementActivationDateOLD(XmlDocument xmlDocument, XmlElement nodeArrel, int index)
        {
            // Parses the value attribute as the activation date and sets DateConfig on the
            // existing entry, after ContractPowerOLD has stored its own date for the same slot.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlNode childNode = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("ActivationDate");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;
                    Iec870.ProtocolIec870.TypeDateProtocol data = new Iec870.ProtocolIec870.TypeDateProtocol();
                    data.DateConfig = DateTime.Parse(elementXML.GetAttribute("value"));
                    FrmPrincipal.config.temporalDataActivacion[index].DateConfig = data.DateConfig;
                }
            }
            llistaNodes = null;
            childNode = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }

        /// <summary>
        /// Obrim l'element CalidadCT del fitxer XML
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="nodeArrel">Element arrel</param>
        private void ObreElementCalidadCTOLD(XmlDocument xmlDocument, XmlElement nodeArrel)
        {
            // Reads the ten CalidadCT values from attributes value1 to value10 of the element
            // found under the tag name searched below, with the same byte and 16-bit pairing as
            // the element-based reader; when no element matches, the fields keep their values.
            XmlNodeList llistaNodes = null;
            XmlNode node = null;
            XmlElement elementXML = null;
            llistaNodes = nodeArrel.GetElementsByTagName("Calidad CT");
            if (llistaNodes.Count > 0)
            {
                node = llistaNodes.Item(0);
                if (node is XmlElement)
                {
                    elementXML = (XmlElement)node;

                    // value1
                    FrmPrincipal.config.temporalUvoltage1 = Convert.ToByte(elementXML.GetAttribute("value1"));

                    // value2
                    FrmPrincipal.config.temporalUvoltageTime1 = Convert.ToUInt16(elementXML.GetAttribute("value2"));

                    // value3
                    FrmPrincipal.config.temporalUvoltage2 = Convert.ToByte(elementXML.GetAttribute("value3"));

                    // value4
                    FrmPrincipal.config.temporalUvoltageTime2 = Convert.ToUInt16(elementXML.GetAttribute("value4"));

                    // value5
                    FrmPrincipal.config.temporalOvoltage1 = Convert.ToByte(elementXML.GetAttribute("value5"));

                    // value6
                    FrmPrincipal.config.temporalOvoltageTime1 = Convert.ToUInt16(elementXML.GetAttribute("value6"));

                    // value7
                    FrmPrincipal.config.temporalOvoltage2 = Convert.ToByte(elementXML.GetAttribute("value7"));

                    // value8
                    FrmPrincipal.config.temporalOvoltageTime2 = Convert.ToUInt16(elementXML.GetAttribute("value8"));

                    // value9
                    FrmPrincipal.config.temporalOcurrent = Convert.ToByte(elementXML.GetAttribute("value9"));

                    // value10
                    FrmPrincipal.config.temporalOcurrentTime = Convert.ToUInt16(elementXML.GetAttribute("value10"));
                }
            }
            llistaNodes = null;
            elementXML = null;
            node = null;
            nodeArrel = null;
            xmlDocument = null;
        }
    }
}
