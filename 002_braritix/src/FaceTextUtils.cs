/*
 * Maps face codes, written as a backslash followed by ue and three letters or digits, to image
 * spans built from drawables of the same name. A static list of known codes is filled lazily on
 * first use by any public method. parse rewrites the codes in plain text to a doubled-backslash
 * form. The two toSpannableString overloads find codes with a regex and attach an ImageSpan over
 * each match.
 */
using System;

using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;

using Java.Util.Regex;

using Android.Runtime;


namespace braritix
{
	public class FaceTextUtils 
	{

		/// <summary>
		/// Shared by every caller and filled with the 34 codes added by doInit; the emptiness check
		/// before each use keeps it from being filled twice as long as doInit is only reached
		/// through those checks.
		/// </summary>
		public static JavaList<Com.Bmob.IM.Demo.Bean.FaceText> faceTexts = new JavaList<Com.Bmob.IM.Demo.Bean.FaceText>();
		
		public static string parse(string s){
			if(faceTexts.Count == 0){
				doInit();
			}
			// Removing the doubled form before adding it makes the result the same whether a code
			// arrived with one backslash or two: a single-backslash code becomes doubled, and a
			// doubled one is first collapsed to one and then doubled again.
			foreach(Com.Bmob.IM.Demo.Bean.FaceText ft in faceTexts){
				s = s.Replace("\\"+ft.Text, ft.Text);
				s = s.Replace(ft.Text, "\\"+ft.Text);
			}
			return s;
		}

		public static SpannableString toSpannableString(Context context, string text) {
			if(faceTexts.Count == 0){
				doInit();
			}
			if(!TextUtils.IsEmpty(text)){
				SpannableString spannableString = new SpannableString(text);
		        int start = 0;
		        // The regex matches a literal backslash, then ue and three letters or digits,
		        // ignoring case; every match is looked up as an image, whether or not it is in
		        // faceTexts.
		        Pattern pattern = Pattern.Compile("\\\\ue[a-z0-9]{3}", RegexOptions.CaseInsensitive);
		        Matcher matcher = pattern.Matcher(text);
		        while(matcher.Find()){
		            string key = matcher.Group();
		            // Dropping the leading backslash gives the drawable resource name that
		            // GetIdentifier looks up in the app's package.
		            string imageName = key.Substring(1);
		            BitmapFactory.Options options=new BitmapFactory.Options();
		            Bitmap b = BitmapFactory.DecodeResource(context.Resources, context.Resources.GetIdentifier(imageName, "drawable", context.PackageName), options);
                    ImageSpan imageSpan = new ImageSpan(context, b);
		            int s = text.IndexOf(key, start);
		            int e = s + key.Length;
		            if(s >= 0){
		                spannableString.SetSpan(imageSpan, s, e, Android.Text.SpanTypes.ExclusiveExclusive);
		            }
		            start = e-1;
		        }
		        return spannableString;
			}
			// Null or empty text yields an empty SpannableString.
			return new SpannableString("");
		}

		/// <summary>
		/// Same scan as the overload above, but the spans go onto the caller's SpannableString, so
		/// offsets computed from text must be valid positions in it; text is not checked for empty.
		/// </summary>
		public static SpannableString toSpannableString(Context context, string text, SpannableString spannableString) {
            if(faceTexts.Count == 0){
				doInit();
			}

            int start = 0;
            Pattern pattern = Pattern.Compile("\\\\ue[a-z0-9]{3}", RegexOptions.CaseInsensitive);
            Matcher matcher = pattern.Matcher(text);
            while(matcher.Find()){
                string key = matcher.Group();
                string imageName = key.Substring(1);
                BitmapFactory.Options options=new BitmapFactory.Options();
                Bitmap b = BitmapFactory.DecodeResource(context.Resources, context.Resources.GetIdentifier(imageName, "drawable", context.PackageName), options);
                ImageSpan imageSpan = new ImageSpan(context, b);
                int s = text.IndexOf(key, start);
                int e = s + key.Length;
                if(s >= 0){
                    spannableString.SetSpan(imageSpan, s, e, Android.Text.SpanTypes.ExclusiveExclusive);
                }
                start = e-1;
            }
            return spannableString;
		}

		public static void doInit(){
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue056"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue057"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue058"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue059"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue105"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue106"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue107"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue108"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue401"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue402"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue403"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue404"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue405"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue406"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue407"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue408"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue409"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue40a"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue40b"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue40d"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue40e"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue40f"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue410"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue411"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue412"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue413"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue414"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue415"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue416"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue417"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue418"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue41f"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue00e"));
			faceTexts.Add(new Com.Bmob.IM.Demo.Bean.FaceText("\\ue421"));
		}
	}
}
