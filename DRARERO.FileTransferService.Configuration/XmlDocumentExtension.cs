/*
 * Returns the first element anywhere in the document whose tag name matches, taken in document
 * order, or null when none does.
 */
using System.Xml;

namespace DRARERO.FileTransferService.Configuration
{
    public static class XmlDocumentExtension
    {
        public static XmlNode GetElementByTagName(this XmlDocument xmlDocument, string name)
        {
            var elements = xmlDocument.GetElementsByTagName(name);
            if (elements.Count > 0)
            {
                return elements[0];
            }

            return null;
        }
    }
}
