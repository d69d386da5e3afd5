/*
 * One list row: data holds the record; non-null type shows delete.
 */
namespace braritix
{
    public class DisclosePageItem : Java.Lang.Object
    {
        public object data { get; set; }
        public string type { get; set; }
    }
}
