/*
 * Supplies the disclosure tabs to the pager: page 0 is AllDiscloseFragment, page 1
 * ComDiscloseFragment, and any other position MyDiscloseFragment. Each fragment gets its title
 * from TestFragmentAdapter.CONTENT, while the page count and indicator titles come from
 * Disclose.CONTENT.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;

namespace braritix
{
	public class GoogleMusicAdapter : TestFragmentAdapter,TitleProvider
	{
		public GoogleMusicAdapter(FragmentManager fm) : base(fm)
		{
			
		}
		
		public override Fragment GetItem(int position)
		{
			if(position==0) return new AllDiscloseFragment(TestFragmentAdapter.CONTENT[ (position )]);
			else if(position==1) return new ComDiscloseFragment(TestFragmentAdapter.CONTENT[ (position )]);
			return new MyDiscloseFragment(TestFragmentAdapter.CONTENT[ (position )]);
		}

		public override int Count {
			get {
				return Disclose.CONTENT.Length ;
			}
		}
		
		public string GetTitle(int position)
		{
			return Disclose.CONTENT[position % Disclose.CONTENT.Length].ToUpper();
		}
	}
}
