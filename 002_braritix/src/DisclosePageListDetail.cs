/*
 * One disclosure record from the list response, with every field held as a string, counts and
 * times included. img to img6 hold image references, and the list adapter displays img, img2 and
 * img3.
 */
namespace braritix
{
    //查询爆料 返回对象
    public class DisclosePageListDetail
    {
        public string ID { get; set; }
        public string UserID { get; set; }
        public string ScreenName { get; set; }
        public string Title { get; set; }
        public string img { get; set; }
        public string img2 { get; set; }
        public string img3 { get; set; }
        public string img4 { get; set; }
        public string img5 { get; set; }
        public string img6 { get; set; }
        public string Replay { get; set; }
        public string isoff { get; set; }
        public string Views { get; set; }
        public string CreatTime { get; set; }
        public string isSolve { get; set; }
        public string content { get; set; }

    }
}
