/*
 * Lets XmlSerializer write and read a Dictionary by emitting each entry as an Item element holding
 * a Key and a Value element. The key and value themselves are written by XmlSerializer instances
 * for TKey and TValue. WriteXml writes only the items, leaving the enclosing element to its
 * caller. ReadXml reads from the start of that enclosing element through its end tag.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;

namespace Pridedor.Liger.Utils
{
	/// <summary>
	/// シリアル化可能なDictionaryクラス
	/// </summary>
	[XmlRoot("SerializableDictionary")]
	public class SerializableDictionary<TKey, TValue>
	: Dictionary<TKey, TValue>, IXmlSerializable
	{
		#region Constants
		private const string ELEMENT_NAME_ITEM = "Item";
		private const string ELEMENT_NAME_KEY = "Key";
		private const string ELEMENT_NAME_VALUE = "Value";
		#endregion

		#region Constructors
		public SerializableDictionary() : base() { }

		public SerializableDictionary(Dictionary<TKey, TValue> dictionary) : 
			base(dictionary)
		{
		}

		public SerializableDictionary(SerializableDictionary<TKey,TValue> dictionary) : 
			base(dictionary)
		{
		}
		#endregion

		#region IXmlSerializable メンバ

		public System.Xml.Schema.XmlSchema GetSchema()
		{
			// Returning null here means no schema is offered, as is usual for IXmlSerializable
			// implementations.
			return null;
		}

		public void ReadXml(System.Xml.XmlReader reader)
		{
			XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
			XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
			// An empty enclosing element has no end tag, so once Read consumes it there is nothing
			// left to read.
			bool wasEmpty = reader.IsEmptyElement;
			reader.Read();

			if (wasEmpty) { return; }

			while (reader.NodeType != XmlNodeType.EndElement)
			{
				// Expects each child to be exactly Item, then Key, then Value, in that order, as
				// WriteXml writes them; any other name makes ReadStartElement throw XmlException.
				reader.ReadStartElement(ELEMENT_NAME_ITEM);

				reader.ReadStartElement(ELEMENT_NAME_KEY);
				TKey key = (TKey) keySerializer.Deserialize(reader);
				reader.ReadEndElement();

				reader.ReadStartElement(ELEMENT_NAME_VALUE);
				TValue value = (TValue) valueSerializer.Deserialize(reader);
				reader.ReadEndElement();

				// Add throws ArgumentException if the XML repeats a key.
				this.Add(key, value);

				reader.ReadEndElement();
				// Skips whitespace so the loop test sees the next Item or the closing tag.
				reader.MoveToContent();
			}
			// Consumes the enclosing end tag, leaving the reader positioned after this dictionary.
			reader.ReadEndElement();
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
			XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
			XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

			foreach (TKey key in this.Keys)
			{
				writer.WriteStartElement(ELEMENT_NAME_ITEM);

				writer.WriteStartElement(ELEMENT_NAME_KEY);
				keySerializer.Serialize(writer, key);
				writer.WriteEndElement();

				writer.WriteStartElement(ELEMENT_NAME_VALUE);
				valueSerializer.Serialize(writer, this[key]);
				writer.WriteEndElement();

				writer.WriteEndElement();
			}
		}

		#endregion
	}
}
