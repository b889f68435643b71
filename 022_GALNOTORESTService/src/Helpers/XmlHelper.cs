using System.Xml;

namespace GALNOTO.REST.Service.Helpers;

/// <summary>
/// Provides methods for manipulating XML documents.
/// </summary>
public static class XmlHelper
{
    /// <summary>
    ///     Creates XmlElement in the Xml documents
    /// </summary>
    /// <param name="doc">XmlDocument</param>
    /// <param name="elementName">Name of the new Element</param>
    /// <param name="text">String content of new element</param>
    /// <param name="childNode">Position where ne new element will be insert in the node tree
    ///     (0 is equal to first child directly after application node)
    /// </param>
    public static void CreateXmlElement(XmlDocument doc, string elementName, string text, int childNode = 1)
    {
        XmlText xmlText;

        var rootNode = doc.CreateElement(elementName);

        // Item returns null for an index outside the document element's children, which makes this
        // throw; index 0 is the first child of the document element.
        doc.DocumentElement.ChildNodes.Item(childNode).AppendChild(rootNode);

        xmlText = doc.CreateTextNode(text);

        // The new element was just appended, so LastChild is that element and the text becomes its
        // content.
        doc.DocumentElement.ChildNodes.Item(childNode).LastChild.AppendChild(xmlText);
    }

    /// <summary>
    ///     Removes a xml elements from the XmlDocument
    /// </summary>
    /// <param name="xmlNodeList">XmlNodeList containing the nodes to remove</param>

    public static void RemoveXmlElements(XmlNodeList xmlNodeList)
    {
        // Iterates backwards because removing a node can shrink a live XmlNodeList; a forward loop
        // would skip entries.
        for (var i = xmlNodeList.Count - 1; i >= 0; i--)
        {
            var xmlNode = xmlNodeList[i];
            // Each node must have a parent; a detached node makes this throw.
            xmlNode.ParentNode.RemoveChild(xmlNode);
        }
    }
}
