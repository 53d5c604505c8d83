/*
 * Matches, removes and adds child elements of a section by comparing XML text, so an entry matches
 * only when its parsed and reformatted markup equals an existing child's exactly.
 */
using System.Linq;
using System.Xml.Linq;

namespace ConfigUtility.PatchConfigUtility
{
    static class XHelper
    {
        internal static bool Contains(string str, XElement container)
        {
            return container.Nodes().Any(xNode => xNode.ToString() == XElement.Parse(str).ToString());
        }

        internal static bool Remove(string str, XElement container)
        {
            // Only the first match is removed; the return value tells whether one was found.
            foreach (var nodeToRemove in from xNode in container.Nodes() where xNode.ToString() == XElement.Parse(str).ToString() select xNode)
            {
                nodeToRemove.Remove();
                return true;
            }
            return false;
        }

        internal static bool Add(string str, XElement container)
        {
            if (!Contains(str, container))
            {
                container.Add(XElement.Parse(str));
                return true;
            }
            return false;
        }
    }
}
