/*
 * Pairs an Actions value with a patch string, both set by the constructor and still writable
 * afterwards.
 */
namespace ConfigUtility.PatchConfigUtility
{
    internal class Patch
    {
        public Patch(Actions action,string stringPatch)
        {
            Action = action;
            StringPatch = stringPatch;
        }

        public Actions Action { get; set; }

        public string StringPatch { get; set; }
    }
}
