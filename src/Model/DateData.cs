using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.Web.Services;
using System.IO;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Адоптер даты
    /// </summary>
	[Serializable()]
	public partial class DateData : ICloneable, IDateData
	{	private string name;
		private string val;
        /// <summary>
        /// Конструктор
        /// </summary>
		public DateData()
		{
        }
        /// <summary>
        /// сохраняет даные в xml файле
        /// </summary>
        /// <param name="filename">путь к файлу</param>
		public void SerializeXmlToFile(string filename)
		{
            XmlTextWriter writer = null;
            try
            {
                // Encoding.Default is the machine's ANSI code page, so a file written here may not
                // read back the same on a machine with another code page.
                writer = new XmlTextWriter(filename, System.Text.Encoding.Default);
                writer.Formatting = Formatting.Indented;
                this.SerializeXml(writer, "xml");

                writer.Flush();
            }
            finally
            {
                if (writer!=null) { writer.Close(); }
            }
        }

        /// <summary>
        /// Сохраняет данные в строковом формате
        /// </summary>
        /// <param name="xmlString">строка</param>
        public void SerializeXml(StringBuilder xmlString)
        {
            SerializeXml(xmlString, "xml");
        }

        /// <summary>
        /// Сохраняет данные в строковом формате
        /// </summary>
        /// <param name="xmlString">строка</param>
        /// <param name="elementName">тэг, с которым надо сохранять</param>
        public void SerializeXml(StringBuilder xmlString, string elementName)
        {
            StringBuilder sb = new StringBuilder();
            {
                // This writer targets an in-memory StringWriter, so nothing is appended to
                // xmlString unless the whole write finishes.
                XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));

                writer.Formatting = Formatting.Indented;
                this.SerializeXml(writer, elementName);
                writer.Flush();
                writer.Close();
            }
            xmlString.Append(sb.ToString());
        }

        /// <summary>
        /// Сохраняет данные в xml
        /// </summary>
        /// <param name="writer">writer, в который надо записать данные</param>
        public void SerializeXml(XmlWriter writer)
        {
            SerializeXml(writer, "xml");
        }

        /// <summary>
        /// Сохраняет данные в xml
        /// </summary>
        /// <param name="writer">writer, в который надо записать данные</param>
        /// <param name="elementName">тэг, с которым надо сохранять</param>
        public void SerializeXml(XmlWriter writer, string elementName)
        {
            // Null attribute arrays mean no attributes are written; a null elementName writes only
            // the name and value children, without a wrapper.
            SerializeXml(writer, elementName, null, null);
        }

        /// <summary>
        /// Сохраняет данные в xml
        /// </summary>
        /// <param name="writer">writer, в который надо записать данные</param>
        /// <param name="elementName">тэг, с которым надо сохранять</param>
        public void SerializeXml(XmlWriter writer, string elementName, string[] attrs, string[] attrValues)
        {
            if (elementName != null)
                writer.WriteStartElement(elementName);
            // attrValues is indexed by the position in attrs, so it needs at least as many entries
            // as attrs.
            if (attrs != null && attrValues != null)
                for (int ix = 0; ix < attrs.Length; ix++)
                    writer.WriteAttributeString(attrs[ix], attrValues[ix]);

            // Empty and null fields are both skipped, so an empty Name or Value is
            // indistinguishable from an absent one after a round trip.
            if (this.HasName())
            {
                writer.WriteStartElement("name");
                writer.WriteString(this.Name);
                writer.WriteEndElement();
            }
            if (this.HasValue())
            {
                writer.WriteStartElement("value");
                writer.WriteString(this.Value);
                writer.WriteEndElement();
            }
            if (elementName != null)
                writer.WriteEndElement();
        }
        /// <summary>
        /// Заполняет форму значениями из строкового формата
        /// </summary>
        /// <param name="xmlString">строка</param>
		public void DeserializeXml(string xmlString)
		{
            XmlTextReader reader = null;
            try
            {
                reader = new XmlTextReader(new StringReader(xmlString));

                reader.WhitespaceHandling = WhitespaceHandling.None;

                this.DeserializeXml(reader);
            }
            catch (Exception e)
            {
                // Wraps the error with the reader's line and position; the original exception is
                // kept as the inner exception.
                if (reader != null) throw new Exception("Ошибка десериализации. Строка: " + reader.LineNumber + ", Позиция: " + reader.LinePosition + ". " + e.Message, e);
                throw;
            }
        }

        /// <summary>
        /// Заполняет форму значениями из xml
        /// </summary>
        /// <param name="reader">reader из которого надо заполнить форму</param>
        public void DeserializeXml(XmlReader reader)
        {
            string errors = "";
            // Fields are reset first, so elements missing from the input leave the matching
            // property unset rather than keeping an old value.
            Clear();

            // Переходим к первому элементу
            while (reader.ReadState == System.Xml.ReadState.Initial || reader.NodeType != System.Xml.XmlNodeType.Element)
            {
                // Skips the declaration and any leading nodes until the outer element; the loop
                // ends at end of input.
                if (!reader.Read()) break;
            }
            // Пустой узел - значений нет
            if (reader.IsEmptyElement) return;

            // depth counts the outer element as 1; reaching 0 at its end tag stops the loop.
            int depth = 1;
            string valueHolder = null;
            bool wasElement = false;

            while (wasElement || reader.Read())
            {
                if (depth == 0) break;
                wasElement = false;

                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    depth++;
                    valueHolder = null;
                    if (reader.Name != "name" && reader.Name != "value")
                    {
                        // Неизвестный элемент считываем целиком и запоминаем
                        if (reader is System.Xml.XmlTextReader)
                        {
                            errors += "Ошибка десериализации. Строка: " + (reader as System.Xml.XmlTextReader).LineNumber + ". ";
                        }
                        // ReadOuterXml already advances past the unknown element, so wasElement
                        // tells the loop not to call Read again and skip a node.
                        errors += reader.ReadOuterXml();
                        errors += ". ";
                        wasElement = true;
                        depth--;
                        continue;
                    }
                    // A non-empty name or value element waits for its text and end tag; an empty
                    // one falls through to be handled as ended now.
                    if (!reader.IsEmptyElement) continue;
                }
                // Текстовый узел
                else if (reader.NodeType == System.Xml.XmlNodeType.Text || reader.NodeType == System.Xml.XmlNodeType.CDATA)
                {
                    // Text nodes carry no attributes, so this GetAttribute call yields null and
                    // the text value is always kept.
                    valueHolder = reader.GetAttribute("nil") == "true" ? null : reader.Value;
                    continue;
                }
                else if (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    continue;
                }

                // Конец элемента
                depth--;
                if (depth == 0) break;

                // Reached for a self-closed element such as <name/>, whose value counts as an
                // empty string.
                if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.IsEmptyElement)
                {
                    valueHolder = reader.GetAttribute("nil") == "true" ? null : "";
                }
                if (reader.Name == "name")
                {
                    // Name or Value is set only when some text was read, so <value></value> leaves
                    // Value unset.
                    if (valueHolder != null) Name = valueHolder;
                }
                else if (reader.Name == "value" && valueHolder != null)
                {
                    Value = valueHolder;
                }
            }

            // Known fields are assigned before this throws, so the object may be partly filled
            // when unknown elements were present.
            if (errors.Length > 0) throw new Exception("Данные для данной формы должны быть простого типа. " + errors);
        }
        /// <summary>
        /// Заполняет форму значениями из xml файла
        /// </summary>
        /// <param name="filename">путь к файлу</param>
        /// <param name="encoding">кодировка файла</param>
		public void DeserializeXmlFromFile(string filename, System.Text.Encoding encoding)
		{
            XmlTextReader reader = null;
            try
            {
                // Read in the ANSI code page that SerializeXmlToFile writes, as the file declares
                // no encoding.
                reader = new XmlTextReader(new StreamReader(filename, System.Text.Encoding.Default));
                reader.WhitespaceHandling = WhitespaceHandling.None;

                this.DeserializeXml(reader);
            }
            catch (Exception e)
            {
                if (reader != null) throw new Exception("Ошибка десериализации. Строка: " + reader.LineNumber + ", Позиция: " + reader.LinePosition + ". " + e.Message, e);
                throw;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }

		/// <summary>
		/// Name取得・設定
		/// </summary>
		[XmlAttribute]
		public string Name
		{	get
			{	if(name == null)
				{	name = "";
				}
				// The getter never returns null: it stores and returns an empty string, although
				// HasName still reports false.
				return name;
			}
			set
			{	name = value;
			} 
		}
		/// <summary>
		/// Name初期化
		/// </summary>
		public void ClearName()
		{	name = null;
		}
		/// <summary>
		/// Name保留確認
		/// </summary>
		public bool HasName()
		{	return name != null && name.Length > 0;
		}

		/// <summary>
		/// Value取得・設定
		/// </summary>
		[XmlText]
		public string Value
		{	get
			{	if(val == null)
				{	val = "";
				}
				return val;
			}
			set
			{	val = value;
			} 
		}
		/// <summary>
		/// Value初期化
		/// </summary>
		public void ClearValue()
		{	val = null;
		}
		/// <summary>
		/// Value保留確認
		/// </summary>
		public bool HasValue()
		{	return val != null && val.Length > 0;
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Clear()
		{	ClearName();
			ClearValue();
		}

		/// <summary>
		/// 指定オブジェクトの値をフィールドに代入
		/// </summary>
		/// <param name="o">DateData</param>
		public void Fill(object o)
		{	Clear();
			// The argument must implement IDateData; any other type throws InvalidCastException.
			IDateData obj = (IDateData)o;
			if(obj.HasName())
			{	Name = obj.Name;
			}
			if(obj.HasValue())
			{	Value = obj.Value;
			}
		}

		#region ICloneable Members

		/// <summary>
		/// 複製オブジェクト生成
		/// </summary>
		object ICloneable.Clone()
		{	return this.Clone();
		}

		/// <summary>
		/// 複製オブジェクト生成
		/// </summary>
		protected object Clone()
		{	return new DateData((IDateData)this);
		}

		/// <summary>
		/// HashCode取得
		/// </summary>
		public override int GetHashCode()
		{	int hc = 0;
			// The hash sums name and value hashes, so swapping the two strings gives the same
			// hash.
			if(HasName())
			{	hc += name.GetHashCode();
			}
			if(HasValue())
			{	hc += val.GetHashCode();
			}
			return hc;
		}
		#endregion
	}
}
