using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CalteZa.Gde
{
    public class XmlLite
    {                                 
        /// ----------------------------------------------------------------------------------------    
        /// <summary>    
        /// Specifies the element scope requirements.     
        /// </summary>
        /// ----------------------------------------------------------------------------------------
        public enum ElementScope
        {
            /// <summary>
            /// Start the element after a new-line-character. <para/>
            /// Specify this argument to override the default element scoping.
            /// </summary>
            NewLine,
            /// <summary>
            /// Start the element after the outer-most ancestor element. <para/>
            /// Specify this argument to override the default element scoping.
            /// </summary>
            Sibling,
            /// <summary>
            /// Start the element as a descendant of the current element. <para/>
            /// Specify this argument to override the default element scoping.
            /// </summary>
            StartDescendant,
            /// <summary>
            /// End the element after the outer-most ancestor element. <para/>
            /// Specify this argument to override the default element scoping.
            /// </summary>
            EndDescendant,
            /// <summary>
            /// Start the element after a new-line-character, as NewLine does.
            /// </summary>
            Open,
            /// <summary>
            /// Start the element as the first child of the current element, as StartDescendant does.
            /// </summary>
            Child,
            /// <summary>
            /// Start the element inside the element just opened, at that element's depth, as Sibling does.
            /// </summary>
            Descendant
        }

        #region Ivars
        /// <summary>
        /// Set by the constructors or the XmlReader property; every read member uses it without
        /// checking for null.
        /// </summary>
        protected XmlReader reader;
        /// <summary>
        /// Set by the constructors or the XmlWriter property; every write member uses it without
        /// checking for null.
        /// </summary>
        protected XmlWriter writer;
        /// <summary>
        /// Count of last tabbed scope. Increment this member when entering a new scope and decrement
        /// it when exiting the current scope. <para/>
        /// Set this whenever there is a need to "synchronize" the tab scope.
        /// </summary>
        protected int tabCount;
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlLite"/> class.
        /// </summary>
        public XmlLite()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlLite"/> class.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public XmlLite(XmlReader reader)
        {
            // The writer stays null, so this instance supports only reads.
            this.reader = reader;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlLite"/> class.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public XmlLite(XmlWriter writer)
        {
            // The reader stays null, so this instance supports only writes.
            this.writer = writer;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlLite"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="readMode">if set to <c>true</c> [read mode].</param>
        public XmlLite(string path, bool readMode)
        {
            // Only one of reader and writer is created here; the other stays null, so read members
            // fail on a write instance and write members fail on a read instance.
            if (readMode)
                reader = XmlReader.Create(path);
            else
                writer = XmlWriter.Create(path);
        }

        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets the XmlReader.
        /// </summary>
        /// <value>The XmlReader.</value>
        public XmlReader XmlReader
        {
            get { return reader; }
            // Replacing the reader does not close the one it replaces.
            set { reader = value; }
        }
        /// <summary>
        /// Gets or sets the XmlWriter.
        /// </summary>
        /// <value>The XmlWriter.</value>
        public XmlWriter XmlWriter
        {
            get { return writer; }
            // Replacing the writer does not close the one it replaces, and tabCount is kept, so
            // indentation carries over to the new writer.
            set { writer = value; }
        }
        /// <summary>
        /// Get whether current node has value.
        /// </summary>
        public bool HasValue
        {
            get { return reader.HasValue; }
        }
        /// <summary>
        /// Get whether current element has attributes.
        /// </summary>
        public bool HasAttributes
        {
            get { return reader.HasAttributes; }
        }
        /// <summary>
        /// Gets the number of attributes of the current node. This number includes the default attributes.
        /// </summary>
        /// <value>The attribute count.</value>
        public int AttributeCount
        {
            get { return reader.AttributeCount; }
        }
        #endregion

        #region XmlReader Members
        /// <summary>
        /// Reads child nodes of the current element until the specified element is found. <para/>
        /// Search is case-sensitive. <para/>
        /// If the element is not found, this method returns false.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        public bool FindElement(string elementName)
        {            
            // ReadToFollowing scans forward in document order, not just among children, and on
            // failure leaves the reader at end of file, so any later search on this instance also
            // fails.
            return reader.ReadToFollowing(elementName);
        }
        /// <summary>
        /// Reads child nodes of the current element until the specified element is found. <para/>
        /// Search is case-sensitive. <para/>
        /// If the element is not found, an XmlException is thrown.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        public void FindElementStrict(string elementName)
        {
            // Unlike FindElement, a missing element is reported by throwing, but the reader is
            // still left at end of file.
            if (!reader.ReadToFollowing(elementName))
                throw new XmlException("[" + elementName + "] element not found");
        }
        /// <summary>
        /// Gets the equivalent string representation of an element's value.
        /// </summary>
        /// <value>The element value.</value>
        public string ElementValue
        {
            // Reading consumes the element, so getting this property twice reads two different
            // elements.
            get { return reader.ReadElementString(); }
            set { writer.WriteString(value); }
        }
        /// <summary>
        /// Read the specified element's value. <para/>
        /// Search for the specified element name must be case-sensitive. <para/>
        /// If the element name is not found, this method returns null.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        public string ReadElementValue(string elementName)
        {            
            // ReadElementString moves the reader past the end tag, so successive reads must
            // request elements in the order they appear in the file.
            if (FindElement(elementName))
                return reader.ReadElementString();
            else
                return null;
        }
        /// <summary>
        /// Read the specified type of the element value from the XML stream. 
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        public T ReadValidatedElementValue<T>(string elementName)
        {
            // Same forward search as FindElement; a missing element ends the stream for this
            // reader before the exception is raised.
            if (!FindElement(elementName))
                throw new XmlException("[" + elementName + "] element not found.");            
            
            // Any exception from parsing, whatever its type, is rethrown as an XmlException naming
            // the element. The parsed value is returned as T.
            try { return Util.Parse<T>(reader.ReadElementString()); }
            catch (Exception) { throw new XmlException("[" + elementName + "] element has invalid value."); }
        }
        /// <summary>
        /// Get the element's attribute with the specified name.
        /// Returns null attribute not found.
        /// </summary>
        /// <param name="attributeName">Qualified name of the attribute.</param>
        public string GetAttribute(string attributeName)
        {
            // The HasAttributes check returns null for an element without attributes without
            // asking the reader.
            if (reader.HasAttributes)
                return reader.GetAttribute(attributeName);
            
            return null;
        }
        /// <summary>
        /// Read the specified attribute from the XML stream.
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        public T GetValidatedAttribute<T>(string attributeName)
        {            
            // The reader is asked directly, without the HasAttributes check used by GetAttribute;
            // a missing attribute gives null, which becomes the exception below.
            string val = reader.GetAttribute(attributeName);

            if (val == null)
                throw new XmlException("[" + attributeName + "] attribute not found.");
            
            try { return Util.Parse<T>(val); }
            catch (Exception) { throw new XmlException("[" + attributeName + "] attribute has invalid value."); }
        }
        /// <summary>
        /// Gets specified attribute value from the XML stream. 
        /// </summary>
        /// <param name="attributeOrdinal">The zero-based index of the attribute.</param>
        public T GetValidatedAttribute<T>(int attributeOrdinal)
        {
            // An ordinal outside 0 to AttributeCount - 1 makes the reader throw before the null
            // check is reached.
            string val = reader.GetAttribute(attributeOrdinal);

            if (val == null)
                throw new XmlException("[" + attributeOrdinal + "] ordinal attribute not found.");
            
            try { return Util.Parse<T>(val); }
            catch (Exception) { throw new XmlException("[" + attributeOrdinal + "] ordinal attribute has invalid value."); }
        }
        /// <summary>
        /// Gets the string value of the attribute with the specified index.
        /// </summary>
        /// <param name="i">The index of the attribute.</param>
        /// <returns>The attribute value.</returns>
        public string GetAttribute(int i)
        {            
            // An index at or past AttributeCount gives null instead of a reader exception.
            if ((reader.HasAttributes) && (i < reader.AttributeCount)) 
                return reader.GetAttribute(i);

            return null;
        }
        /// <summary>
        /// Read the element's attribute with the specified name.<para/>
        /// Search for the specified element name and the attribute name must be case-sensitive.
        /// Returns null attribute not found.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="attributeName">Qualified name of the attribute.</param>
        public string ReadAttribute(string elementName, string attributeName)
        {
            // The element search runs first and moves the reader, so a null result does not tell
            // whether the element or the attribute was missing.
            if (FindElement(elementName))
                return GetAttribute(attributeName);

            return null;
        }

        /// <summary>
        /// Reads the element's attribute with the specified name from the XML stream. 
        /// <para/>Search for the specified element name and the attribute name must be case-sensitive.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        public T ReadValidatedAttribute<T>(string elementName, string attributeName)
        {
            if (!FindElement(elementName))
                throw new XmlException("[" + elementName + "] element not found.");

            // The attribute is read from the element just found, while the reader is still on its
            // start tag.
            string val = reader.GetAttribute(attributeName);
            
            if (val == null)
                throw new XmlException("[" + attributeName + "] attribute not found.");

            try { return Util.Parse<T>(val); }
            catch (Exception) { throw new XmlException("[" + attributeName + "] attribute has invalid value."); }
        }
        /// <summary>
        /// Read the element's attribute specified by index.
        /// Returns null attribute not found.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="attributeOrdinal">The zero-based index of the attribute.</param>
        public string ReadAttribute(string elementName, int attributeOrdinal)
        {
            if (FindElement(elementName))
                return GetAttribute(attributeOrdinal);

            return null;
        }

        /// <summary>
        /// Reads the element's attribute with the specified index from the XML stream. 
        /// <para/>Search for the specified element name must be case-sensitive.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="attributeOrdinal">The zero-based index of the attribute.</param>
        public T ReadValidatedAttribute<T>(string elementName, int attributeOrdinal)
        {
            if (!FindElement(elementName))
                throw new XmlException("[" + elementName + "] element not found.");

            // As with the named form, an ordinal past the last attribute makes the reader throw
            // rather than give null.
            string val = reader.GetAttribute(attributeOrdinal);
            
            if (val == null)
                throw new XmlException("[" + attributeOrdinal + "] ordinal attribute not found.");

            try { return Util.Parse<T>(val); }
            catch (Exception) { throw new XmlException("[" + attributeOrdinal + "] ordinal attribute has invalid value."); }
        }
        #endregion

        #region XmlWriter Members
        /// <summary>
        /// Writes the XML declaration and prepares the document to be written.
        /// </summary>
        public void WriteStartDocument()
        {
            // This must come before any element is written to the writer.
            writer.WriteStartDocument();
        }
        /// <summary>
        /// Close all the open elements.
        /// </summary>
        public void WriteEndDocument()
        {
            // Closes any elements still open, so a caller that missed an end call still gets
            // well-formed output.
            writer.WriteEndDocument();
        }
        /// <summary>
        /// Writes the full element with a string value. 
        /// <para/>The start tag, value, and end tag are automatically written.
        /// </summary>
        public void WriteElement(string elementName, string value)
        {
            // WriteFullEndElement always writes a separate end tag, even when the value is empty,
            // so the element is never written in self-closing form.
            writer.WriteStartElement(elementName);            
            writer.WriteString(value);            
            writer.WriteFullEndElement();                       
        }
        /// <summary>
        /// Writes the full element with a string value. 
        /// <para/>The start tag, value, and end tag are automatically written.
        /// </summary>
        /// <param name="scope">Specifies the element scope.</param>
        public void WriteElement(string elementName, string value, ElementScope scope)
        {
            // The whitespace for the scope is written before the start tag, so indentation goes
            // ahead of the new element.
            Format(scope);
            writer.WriteStartElement(elementName);            
            writer.WriteString(value);            
            writer.WriteFullEndElement();                       
        }
        /// <summary>
        /// Writes the full element with a list of attribute values. 
		/// <para/>The start tag, attributes, and end tag are automatically written.
        /// </summary>
        public void WriteElement(string elementName, params KeyValuePair<string, string>[] attributes)
        {            
            // WriteEndElement may close an element that has only attributes with a self-closing
            // tag.
            writer.WriteStartElement(elementName);
            foreach (KeyValuePair<string, string> attr in attributes)
                writer.WriteAttributeString(attr.Key, attr.Value);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes the full element with a list of attribute values. 
        /// <para/>The start tag, attributes, and end tag are automatically written.
        /// </summary>
        /// <param name="scope">Specifies the element scope.</param>
        public void WriteElement(string elementName, ElementScope scope, params KeyValuePair<string, string>[] attributes)
        {            
            // Formatting comes first because attributes can only follow an open start tag, and
            // whitespace written after the start tag would close it.
            Format(scope);
            writer.WriteStartElement(elementName);
            foreach (KeyValuePair<string, string> attr in attributes)
                writer.WriteAttributeString(attr.Key, attr.Value);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the full element with name-value attribute list. 
        /// <para/>The start tag, attributes, and end tag are automatically written.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="nameValueAttributes">list of name-value attributes. <para/>
        /// This must be an even number of list.</param>
        public void WriteElement(string elementName, params string[] nameValueAttributes)
        {                         
            writer.WriteStartElement(elementName);

            // A null or odd-length list writes the element with no attributes. With an even
            // length, entries pair as name then value; for example, four entries write two
            // attributes, from indexes 0 and 1, then 2 and 3.
            if (nameValueAttributes != null && nameValueAttributes.LongLength % 2 == 0)            
            {
                long itemCount = nameValueAttributes.LongLength;

                // The step of 2 keeps i + 1 inside the array whenever the length is even.
                for (int i = 0; i < itemCount; i += 2)
                    writer.WriteAttributeString(nameValueAttributes[i].ToString(), nameValueAttributes[i + 1].ToString());
            }

            writer.WriteEndElement();            
        }        
        /// <summary>
        /// Writes the full element with name-value attribute list.
        /// <para/>The start tag, attributes, and end tag are automatically written.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="scope">Specifies the element scope.</param>
        /// <param name="nameValueAttributes">list of name-value attributes. <para/>
        /// This must be an even number of list.</param>
        public void WriteElement(string elementName, ElementScope scope, params string[] nameValueAttributes)
        {
            Format(scope);
            writer.WriteStartElement(elementName);

            // Same pairing rule as the unscoped overload: a null or odd-length list writes the
            // element with no attributes.
            if (nameValueAttributes != null && nameValueAttributes.LongLength % 2 == 0)
            {
                long itemCount = nameValueAttributes.LongLength;

                for (int i = 0; i < itemCount; i += 2)
                    writer.WriteAttributeString(nameValueAttributes[i].ToString(), nameValueAttributes[i + 1].ToString());
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the full element with a list of attribute values. 
        /// <para/>The start tag, attributes, and end tag are automatically written.
        /// </summary>
        public void WriteElement(string elementName, IEnumerable<KeyValuePair<string, string>> attributes)
        {
            writer.WriteStartElement(elementName);
            foreach (KeyValuePair<string, string> attr in attributes)
                writer.WriteAttributeString(attr.Key, attr.Value);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes the full element with a list of attribute values. 
        /// <para/>The start tag, attributes, and end tag are automatically written.
        /// </summary>
        /// <param name="scope">Specifies the element scope.</param>
        public void WriteElement(string elementName, ElementScope scope, IEnumerable<KeyValuePair<string, string>> attributes)
        {
            Format(scope);
            writer.WriteStartElement(elementName);
            foreach (KeyValuePair<string, string> attr in attributes)
                writer.WriteAttributeString(attr.Key, attr.Value);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the specified start tag.
        /// </summary>
        /// <param name="elementName">The local name of the element.</param>
        public void WriteStartElement(string elementName)
        {
            // No whitespace is written, so the tag follows the previous output on the same line.
            writer.WriteStartElement(elementName);
        }
        /// <summary>
        /// Writes the specified start tag.
        /// </summary>
        /// <param name="elementName">The local name of the element.</param>
        /// <param name="scope">Specifies the element scope.</param>
        public void WriteStartElement(string elementName, ElementScope scope)
        {
            Format(scope);
            writer.WriteStartElement(elementName);
        }
        /// <summary> 
        /// Closes any open start tag (closing it with a '/' if it is an empty element) and
        /// decrements the internal xml depth. 
        /// </summary>
        public void WriteEndElement()
        {
            writer.WriteEndElement();            
        }
        /// <summary> 
        /// Closes any open start tag (closing it with a '/' if it is an empty element) and
        /// decrements the internal xml depth. 
        /// </summary>
        /// <param name="scope">Specifies the element scope.</param>
        public void WriteEndElement(ElementScope scope)
        {
            // The whitespace is written before the end tag, so the closing tag gets the
            // indentation of the current depth.
            Format(scope);
            writer.WriteEndElement();
        }
        /// <summary> 
        /// Closes one element and pops the corresponding namespace scope. 
        /// </summary>
        public void WriteFullEndElement()
        {
            writer.WriteFullEndElement();
        }
        /// <summary> 
        /// Closes one element and pops the corresponding namespace scope. 
        /// </summary>
        /// <param name="scope">Specifies the element scope.</param>
        public void WriteFullEndElement(ElementScope scope)
        {
            Format(scope);
            writer.WriteFullEndElement();
        }

        /// <summary>
        /// Writes out an attribute using the specified attribute name and string value.
        /// If the value has a quotation mark, it is replaced with &amp;quot;
        /// </summary>
        /// <param name="name">The qualified name of the attribute.</param>
        /// <param name="value">The value of the attribute.</param>
        /// <remarks>Must be called before the element name is closed.</remarks>
        public void WriteAttributeString(string name, string value)
        {
            // This must be called while a start tag is still open, before any content or
            // whitespace is written to that element.
            writer.WriteAttributeString(name, value);
        }
        /// <summary>
        /// Writes out a series of attributes using the specified attribute names and string values. 
        /// <para/>If the value has a quotation mark, it is replaced with &amp;quot;
        /// </summary>
        /// <param name="attributes">A list of name-value pair attributes.</param>
        public void WriteAttributes(params KeyValuePair<string, string>[] attributes)
        {
            // As with WriteAttributeString, this only works while a start tag is still open.
            foreach (KeyValuePair<string, string> attr in attributes)
                writer.WriteAttributeString(attr.Key, attr.Value);
        }
        /// <summary>
        /// Writes out a series of attributes using the specified attribute names and string values. 
        /// <para/>If the value has a quotation mark, it is replaced with &amp;quot;
        /// </summary>
        /// <param name="nameValueAttributes">A list of name-value pair attributes. <para/>
        /// This must be an even number of list.</param>
        public void WriteAttributes(params string[] nameValueAttributes)
        {
            // A null or odd-length list writes nothing, so attributes must come in complete
            // name-value pairs.
            if (nameValueAttributes != null && nameValueAttributes.LongLength % 2 == 0)
            {
                long itemCount = nameValueAttributes.LongLength;

                for (int i = 0; i < itemCount; i += 2)
                    writer.WriteAttributeString(nameValueAttributes[i].ToString(), nameValueAttributes[i + 1].ToString());
            }
        }
        /// <summary>
        /// Writes out a series of attributes using the specified attribute names and string values. 
        /// <para/>If the value has a quotation mark, it is replaced with &amp;quot;
        /// </summary>
        /// <param name="attributes">A list of name-value pair attributes.</param>
        public void WriteAttributes(IEnumerable<KeyValuePair<string, string>> attributes)
        {
            foreach (KeyValuePair<string, string> attr in attributes)
                writer.WriteAttributeString(attr.Key, attr.Value);
        }
        /// <summary>
        /// Writes raw markup manually from a string.
        /// </summary>
        /// <param name="text">Valid markup or regular data.</param>
        public void WriteRaw(string text)
        {
            // The text is written unescaped, so markup in it reaches the file as is.
            writer.WriteRaw(text);
        }

        #endregion

        #region Formatting

        /// <summary>
        /// Starts indentation of an element. <para/>
        /// Need to call at the start the but not end of the element.
        /// </summary>        
        public void StartDescendant()
        {            
            // The depth is raised before the tabs are written, so the new line is one level
            // deeper. For example, with tabCount at 1 this writes a new line and two tabs.
            tabCount++;
            writer.WriteWhitespace(Environment.NewLine + new string('\t', tabCount));
        }
        /// <summary>
        /// Ends indentation of an element. <para/>
        /// Need to call at the end of the element.
        /// </summary>        
        public void EndDescendant()
        {            
            // The count is never taken below zero, so extra EndDescendant calls still write a new
            // line but no tabs.
            if (tabCount > 0)
                tabCount--;
            // Tabs are written after the decrement, so a closing line lines up with its parent.
            // For example, tabCount 2 becomes 1 and one tab is written.
            writer.WriteWhitespace(Environment.NewLine + new string('\t', tabCount));
        }
        /// <summary>
        /// Ends the current element and starts another element at the same level. <para/>
        /// Need to call at the end and all the elements.
        /// </summary>        
        public void NewSibling()
        {            
            // tabCount is left unchanged, so the next element is written at the same depth as the
            // one before.
            writer.WriteWhitespace(Environment.NewLine + new string('\t', tabCount));
        }
        /// <summary>
        /// Starts a new line at the same level. <para/>
        /// Need to call only before the end and not after the element.
        /// </summary>        
        public void NewLine()
        {
            // No tabs follow, so the next content starts at column zero whatever the depth.
            writer.WriteWhitespace(Environment.NewLine);
        }

        /// <summary>
        /// Formats the element based the arg specified.
        /// </summary>
        /// <param name="scope">Specifies the element scope.</param>
        public void Format(ElementScope scope)
        {
            // Every write call with a scope goes through this switch; tabCount changes only for
            // StartDescendant and EndDescendant.
            switch (scope)
            {
                case ElementScope.Sibling:
                case ElementScope.Descendant:
                    NewSibling();
                    break;
                // This case writes the new line directly rather than calling NewLine, with the
                // same result.
                case ElementScope.NewLine:
                case ElementScope.Open:
                    writer.WriteWhitespace(Environment.NewLine);
                    break;
                case ElementScope.StartDescendant:
                case ElementScope.Child:
                    StartDescendant();
                    break;
                case ElementScope.EndDescendant:
                    EndDescendant();
                    break;
            }
        }
        #endregion

        #region Clean-up

        /// <summary>
        /// Close the XmlReader and XmlWriter
        /// </summary>
        public void Close()
        {
            // Each of reader and writer may be null, depending on the constructor used, so each is
            // closed only when present.
            if (reader != null)
                reader.Close();
            if (writer != null)
                writer.Close();
        }
        /// <summary>
        /// Flush writer whatever is buffered to its underlying stream.
        /// </summary>
        public void Flush()
        {
            // Flush has no effect on a read-only instance.
            if (writer != null)
                writer.Flush();
        }

        #endregion
    }
}
