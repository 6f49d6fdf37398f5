using System.Xml;

namespace DRARERO.FileTransferService.Configuration
{
    public static class XmlDocumentExtension
    {
        /// <summary>
        /// Searches the whole document and returns the first match in document order, or null when
        /// none exists.
        /// </summary>
        public static XmlNode GetElementByTagName(this XmlDocument xmlDocument, string name)
        {
            var theNodeByTagName = xmlDocument.GetElementsByTagName(name);
            if (theNodeByTagName.Count > 0)
            {
                return theNodeByTagName[0];
            }

            return null;
        }
    }
}
