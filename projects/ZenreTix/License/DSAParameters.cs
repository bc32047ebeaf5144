using System;
using System.Collections;
using System.Reflection;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;

namespace ZenreTix.License;

/// <summary>
/// Writes DSAParameters as a DSAParameters element with child elements P, Q, G, Y, J, X, Seed and
/// Counter in that order.
/// </summary>
internal class XmlSerializationWriterDSAParameters : XmlSerializationWriter
{
    public void Write3_DSAParameters(object o)
    {
        WriteStartDocument();
        // A null object still produces an empty DSAParameters element, so the output is never
        // blank.
        if (o == null)
        {
            WriteEmptyTag("DSAParameters", "");
            return;
        }

        Write2_DSAParameters("DSAParameters", "", (DSAParameters)o, needType: false);
    }

    private void Write2_DSAParameters(string n, string ns, DSAParameters o, bool needType)
    {
        // DSAParameters is a struct, so GetType always matches and this check never throws here.
        if (!needType && !(((object)o).GetType() == typeof(DSAParameters)))
        {
            throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o);
        if (needType)
        {
            WriteXsiType("DSAParameters", "");
        }

        // Byte arrays are written as Base64 text.
        WriteElementStringRaw("P", "", FromByteArrayBase64(o.P));
        WriteElementStringRaw("Q", "", FromByteArrayBase64(o.Q));
        WriteElementStringRaw("G", "", FromByteArrayBase64(o.G));
        WriteElementStringRaw("Y", "", FromByteArrayBase64(o.Y));
        WriteElementStringRaw("J", "", FromByteArrayBase64(o.J));
        WriteElementStringRaw("X", "", FromByteArrayBase64(o.X));
        WriteElementStringRaw("Seed", "", FromByteArrayBase64(o.Seed));
        // Counter is written with XmlConvert so the number does not depend on the current culture.
        WriteElementStringRaw("Counter", "", XmlConvert.ToString(o.Counter));
        WriteEndElement(o);
    }

    protected override void InitCallbacks()
    {
    }
}

/// <summary>
/// Reads the element written by XmlSerializationWriterDSAParameters. Child elements may come in any
/// order.
/// </summary>
internal class XmlSerializationReaderDSAParameters : XmlSerializationReader
{
    private string id5_G;

    private string id8_X;

    private string id7_J;

    private string id2_Item;

    private string id6_Y;

    private string id1_DSAParameters;

    private string id3_P;

    private string id4_Q;

    private string id9_Seed;

    private string id10_Counter;

    public object Read3_DSAParameters()
    {
        object result = null;
        Reader.MoveToContent();
        if (Reader.NodeType == XmlNodeType.Element)
        {
            // Names are compared by reference, which only works because InitIDs put them in the
            // reader's NameTable. Any name not added there never matches.
            if ((object)Reader.LocalName == id1_DSAParameters && (object)Reader.NamespaceURI == (object)id2_Item)
            {
                result = Read2_DSAParameters(checkType: true);
            }
            else
            {
                throw CreateUnknownNodeException();
            }
        }
        else
        {
            // Anything other than an element at the root is reported as unknown, and the method
            // returns null.
            UnknownNode(null, ":DSAParameters");
        }

        return result;
    }

    private DSAParameters Read2_DSAParameters(bool checkType)
    {
        var xsiType = checkType ? GetXsiType() : null;
        // An xsi:type is accepted only when it names DSAParameters in the empty namespace.
        if (checkType && !(xsiType == null) && ((object)xsiType.Name != id1_DSAParameters || (object)xsiType.Namespace != (object)id2_Item))
        {
            throw CreateUnknownTypeException(xsiType);
        }

        DSAParameters obj;
        try
        {
            obj = (DSAParameters)Activator.CreateInstance(typeof(DSAParameters), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, new object[0], null);
        }
        catch (MissingMethodException)
        {
            throw CreateInaccessibleConstructorException("global::System.Security.Cryptography.DSAParameters");
        }
        catch (System.Security.SecurityException)
        {
            throw CreateCtorHasSecurityException("global::System.Security.Cryptography.DSAParameters");
        }

        // One flag per field, in the order P, Q, G, Y, J, X, Seed, Counter. A repeated element is
        // treated as an unknown node instead of overwriting the first one.
        bool[] array = new bool[8];
        while (Reader.MoveToNextAttribute())
        {
            if (!IsXmlnsAttribute(Reader.Name))
            {
                UnknownNode(obj);
            }
        }

        Reader.MoveToElement();
        // An empty element gives default parameters with every array null and Counter 0.
        if (Reader.IsEmptyElement)
        {
            Reader.Skip();
            return obj;
        }

        Reader.ReadStartElement();
        Reader.MoveToContent();
        var num = 0;
        var num2 = ReaderCount;
        // A NodeType of 0 is XmlNodeType.None, which means the input has run out.
        while (Reader.NodeType != XmlNodeType.EndElement && (int)Reader.NodeType != 0)
        {
            if (Reader.NodeType == XmlNodeType.Element)
            {
                if (!array[0] && (object)Reader.LocalName == id3_P && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.P = ToByteArrayBase64(isNull: false);
                    array[0] = true;
                }
                else if (!array[1] && (object)Reader.LocalName == id4_Q && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.Q = ToByteArrayBase64(isNull: false);
                    array[1] = true;
                }
                else if (!array[2] && (object)Reader.LocalName == id5_G && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.G = ToByteArrayBase64(isNull: false);
                    array[2] = true;
                }
                else if (!array[3] && (object)Reader.LocalName == id6_Y && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.Y = ToByteArrayBase64(isNull: false);
                    array[3] = true;
                }
                else if (!array[4] && (object)Reader.LocalName == id7_J && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.J = ToByteArrayBase64(isNull: false);
                    array[4] = true;
                }
                else if (!array[5] && (object)Reader.LocalName == id8_X && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.X = ToByteArrayBase64(isNull: false);
                    array[5] = true;
                }
                else if (!array[6] && (object)Reader.LocalName == id9_Seed && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.Seed = ToByteArrayBase64(isNull: false);
                    array[6] = true;
                }
                else if (!array[7] && (object)Reader.LocalName == id10_Counter && (object)Reader.NamespaceURI == (object)id2_Item)
                {
                    obj.Counter = XmlConvert.ToInt32(Reader.ReadElementString());
                    array[7] = true;
                }
                else
                {
                    UnknownNode(obj, ":P, :Q, :G, :Y, :J, :X, :Seed, :Counter");
                }
            }
            else
            {
                UnknownNode(obj, ":P, :Q, :G, :Y, :J, :X, :Seed, :Counter");
            }

            Reader.MoveToContent();
            // Guards against a loop that makes no progress on malformed input.
            CheckReaderCount(ref num, ref num2);
        }

        ReadEndElement();
        return obj;
    }

    protected override void InitCallbacks()
    {
    }

    /// <summary>
    /// All names, including the empty namespace, must be interned here before any read, because the
    /// comparisons above depend on it.
    /// </summary>
    protected override void InitIDs()
    {
        id5_G = Reader.NameTable.Add("G");
        id8_X = Reader.NameTable.Add("X");
        id7_J = Reader.NameTable.Add("J");
        id2_Item = Reader.NameTable.Add("");
        id6_Y = Reader.NameTable.Add("Y");
        id1_DSAParameters = Reader.NameTable.Add("DSAParameters");
        id3_P = Reader.NameTable.Add("P");
        id4_Q = Reader.NameTable.Add("Q");
        id9_Seed = Reader.NameTable.Add("Seed");
        id10_Counter = Reader.NameTable.Add("Counter");
    }
}

/// <summary>
/// Plugs the DSAParameters reader and writer into the standard XmlSerializer pipeline.
/// </summary>
internal abstract class XmlSerializer1 : XmlSerializer
{
    protected override XmlSerializationReader CreateReader()
    {
        return new XmlSerializationReaderDSAParameters();
    }

    protected override XmlSerializationWriter CreateWriter()
    {
        return new XmlSerializationWriterDSAParameters();
    }
}

internal sealed class DSAParametersSerializer : XmlSerializer1
{
    public override bool CanDeserialize(XmlReader xmlReader)
    {
        // Only a root element named DSAParameters with no namespace is claimed.
        return xmlReader.IsStartElement("DSAParameters", "");
    }

    protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
    {
        ((XmlSerializationWriterDSAParameters)writer).Write3_DSAParameters(objectToSerialize);
    }

    protected override object Deserialize(XmlSerializationReader reader)
    {
        return ((XmlSerializationReaderDSAParameters)reader).Read3_DSAParameters();
    }
}

/// <summary>
/// Maps DSAParameters to the custom reader, writer and serializer. Any other type is reported as
/// not serializable.
/// </summary>
internal class XmlSerializerContract : XmlSerializerImplementation
{
    private Hashtable readMethods;

    private Hashtable writeMethods;

    private Hashtable typedSerializers;

    public override XmlSerializationReader Reader => new XmlSerializationReaderDSAParameters();

    public override XmlSerializationWriter Writer => new XmlSerializationWriterDSAParameters();

    /// <summary>
    /// The table is built lazily. Racing callers may each build a copy, but every copy has the same
    /// content.
    /// </summary>
    public override Hashtable ReadMethods
    {
        get
        {
            if (readMethods == null)
            {
                var hashtable = new Hashtable();
                hashtable["System.Security.Cryptography.DSAParameters::"] = "Read3_DSAParameters";
                if (readMethods == null)
                {
                    readMethods = hashtable;
                }
            }

            return readMethods;
        }
    }

    public override Hashtable WriteMethods
    {
        get
        {
            if (writeMethods == null)
            {
                var hashtable = new Hashtable();
                hashtable["System.Security.Cryptography.DSAParameters::"] = "Write3_DSAParameters";
                if (writeMethods == null)
                {
                    writeMethods = hashtable;
                }
            }

            return writeMethods;
        }
    }

    public override Hashtable TypedSerializers
    {
        get
        {
            if (typedSerializers == null)
            {
                var hashtable = new Hashtable();
                hashtable.Add("System.Security.Cryptography.DSAParameters::", new DSAParametersSerializer());
                if (typedSerializers == null)
                {
                    typedSerializers = hashtable;
                }
            }

            return typedSerializers;
        }
    }

    public override bool CanSerialize(Type type)
    {
        if (type == typeof(DSAParameters))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns null for any type other than DSAParameters.
    /// </summary>
    public override XmlSerializer GetSerializer(Type type)
    {
        if (type == typeof(DSAParameters))
        {
            return new DSAParametersSerializer();
        }

        return null;
    }
}
