/*
 * EditText whose SetText2 turns emoticon codes into inline images. Each match of the code pattern
 * names a drawable, which is decoded and laid over the matched characters as an ImageSpan. If
 * anything in that process throws, the original text is set unchanged.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;
using Java.Util.Regex;

namespace braritix
{
	public class EmoticonsEditText:EditText
	{
		public EmoticonsEditText (Context context) : base (context)
		{
		}
		public EmoticonsEditText(Context context,IAttributeSet attrs,int defStyle) : base(context,attrs,defStyle)  
		{  
		} 
		public EmoticonsEditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public void SetText2(Java.Lang.ICharSequence text, BufferType type)
		{
			if (!TextUtils.IsEmpty (text)) {
				base.SetText (replace (text), type);				
			} else {
				base.SetText (text, type);
			}
		}



		private Pattern buildPattern()
		{
			return Pattern.Compile("\\\\ue[a-z0-9]{3}", Java.Util.Regex.RegexOptions.CaseInsensitive);
		}


	
		private Java.Lang.ICharSequence replace(Java.Lang.ICharSequence text)
		{
			try
			{
				var sequenceString = text.ToString();
				var sequence = new SpannableString(text);
				int idx = 0;
				var localPattern = buildPattern();
				Matcher matcher = localPattern.Matcher(text);
				while (matcher.Find())
				{
					var key = matcher.Group();
					var res = key.Substring(1);
	
					BitmapFactory.Options opts = new BitmapFactory.Options();
					var bitmap = BitmapFactory.DecodeResource(Context.Resources,
						Context.Resources.GetIdentifier(res, "drawable", Context.PackageName), opts);
					ImageSpan span = new ImageSpan(Context, bitmap);
				
					int start = sequenceString.IndexOf(key, idx);
					int end = start + key.Length;
				
					if (start >= 0)
					{	
						sequence.SetSpan(span,start,end,SpanTypes.ExclusiveExclusive);
					}	
					idx = end - 1;
				}
				return sequence;
			}catch{
				return text;
			}
		}
	}
}
