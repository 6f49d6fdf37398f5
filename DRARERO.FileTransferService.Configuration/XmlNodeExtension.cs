/*
 * Returns the first direct child whose name matches ignoring case, or null if none does; deeper
 * descendants are never searched.
 */
using System;
using System.Xml;

namespace DRARERO.FileTransferService.Configuration
{
	public static class XmlNodeExtension
	{
		public static XmlNode GetElementByTagName(this XmlNode xmlNode, string name)
		{
			for (var i = 0; i < xmlNode.ChildNodes.Count; ++i)
			{
				var child = xmlNode.ChildNodes[i];
				if (string.Compare(child.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return child;
				}
			}

			return null;
		}
	}
}
