/*
 * Declares the JSON shapes for template-based reading content: ReadPageList is the response
 * envelope with code, Msg and a list of entries that each carry their template text, and
 * TemplateData pairs a key array with a JObject of contexts.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Graphics;
using Koush;
using Android.Text;

using Java.Lang;
using Android.Text.Style;
using Android.Views.InputMethods;
using Android.App;
using Java.Util.Regex;

using CN.Bmob.IM;
using CN.Bmob.V3;
using CN.Bmob.V3.Listener;


using Macaw.UIComponents;

using Newtonsoft.Json.Linq;
using Timer = System.Timers.Timer;

using Android.Views.Animations;
using Android.Media;
using Java.Net;
using Com.Umeng.Socialize.Bean;

namespace braritix
{
    public class TemplateKeyData
    {
        public string str { get; set; }

        public string Source { get; set; }
    }

    public class TemplateData
    {
        public string[] key { get; set; }

        /// <summary>
        /// Kept as a raw JObject so its properties can be read by name without a fixed class.
        /// </summary>
        public JObject contexts { get; set; }
    }

    public class ReadPageListDetail
    {
        public string templateContext { get; set; }

    }

    public class ReadPageList
    {
        public string code { get; set; }
        public string Msg { get; set; }
        public ReadPageListDetail[] list { get; set; }


    }

}
