// Stand-in of Android's android.widget.TabHost: tabs whose indicators sit in its TabWidget
// (@android:id/tabs) and whose contents sit in its FrameLayout @android:id/tabcontent. The current tab's
// content is visible, the others are gone. An intent tab's content is the window of an activity that the
// LocalActivityManager given to Setup runs.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/TabHost", DoNotGenerateAcw = true)]
	public class TabHost : FrameLayout
	{
		readonly List<TabSpec> tabs = new List<TabSpec> ();
		LocalActivityManager manager;
		IOnTabChangeListener listener;
		FrameLayout content;
		int current = -1;

		public TabHost (Context context) : base (context) { }
		public TabHost (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TabHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TabWidget TabWidget { get; private set; }
		public int CurrentTab { get => current; set => SetCurrentTab (value); }
		public string CurrentTabTag => current >= 0 && current < tabs.Count ? tabs [current].Tag : null;

		/// <summary>The activity of the current tab, when its content is an intent.</summary>
		internal Activity CurrentActivity => current >= 0 && current < tabs.Count ? tabs [current].Activity : null;

		public void Setup ()
		{
			TabWidget = FindViewById (Android.Resource.Id.Tabs) as TabWidget
				?? throw new Java.Lang.RuntimeException ("Your TabHost must have a TabWidget whose id attribute is 'android.R.id.tabs'");
			content = FindViewById (Android.Resource.Id.Tabcontent) as FrameLayout
				?? throw new Java.Lang.RuntimeException ("Your TabHost must have a FrameLayout whose id attribute is 'android.R.id.tabcontent'");
		}

		public void Setup (LocalActivityManager activityGroup)
		{
			Setup ();
			manager = activityGroup;
		}

		public TabSpec NewTabSpec (string tag) => new TabSpec (this, tag);

		/// <summary>Adds the tab's indicator to the TabWidget; the first tab becomes the current one.</summary>
		public void AddTab (TabSpec tabSpec)
		{
			if (tabSpec.Indicator == null)
				throw new Java.Lang.IllegalArgumentException ("you must specify a way to create the tab indicator.");
			if (!tabSpec.HasContent)
				throw new Java.Lang.IllegalArgumentException ("you must specify a way to create the tab content");
			int index = tabs.Count;
			tabSpec.Indicator.SetOnClickListener (new IndicatorClick (this, index));
			TabWidget.AddView (tabSpec.Indicator);
			tabs.Add (tabSpec);
			if (current == -1)
				SetCurrentTab (0);
		}

		public void SetOnTabChangedListener (IOnTabChangeListener l) { listener = l; }

		/// <summary>Closes the current tab's content, opens the new one's, then tells the listener; no change, no call.</summary>
		public void SetCurrentTab (int index)
		{
			if (index < 0 || index >= tabs.Count || index == current)
				return;
			if (current != -1)
				tabs [current].Close ();
			current = index;
			var spec = tabs [index];
			TabWidget.FocusCurrentTab (index);
			// Android also gives the content focus here when the TabWidget lacks it; this stub
			// moves no focus.
			var view = spec.Open ();
			if (view.Parent == null)
				content.AddView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			listener?.OnTabChanged (spec.Tag);
		}

		public void SetCurrentTabByTag (string tag)
		{
			for (int i = 0; i < tabs.Count; i++)
				if (tabs [i].Tag == tag) {
					SetCurrentTab (i);
					break;
				}
		}

		sealed class IndicatorClick : Java.Lang.Object, View.IOnClickListener
		{
			readonly TabHost host;
			readonly int index;
			public IndicatorClick (TabHost host, int index) { this.host = host; this.index = index; }
			public void OnClick (View v) => host.SetCurrentTab (index);
		}

		[Register ("android/widget/TabHost$TabSpec", DoNotGenerateAcw = true)]
		public class TabSpec : Java.Lang.Object
		{
			readonly TabHost host;
			int contentId;
			Intent intent;
			ITabContentFactory factory;

			internal TabSpec (TabHost host, string tag) { this.host = host; Tag = tag; }
			protected TabSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public string Tag { get; }
			internal View Indicator { get; private set; }
			internal View View { get; private set; }
			internal Activity Activity { get; private set; }
			internal bool HasContent => contentId != 0 || intent != null || factory != null;

			public TabSpec SetIndicator (View view) { Indicator = view; return this; }
			public TabSpec SetIndicator (string label)
			{
				// This stub gives a plain TextView holding the label, while Android inflates its
				// tab indicator layout and sets the label as its title.
				Indicator = new TextView (host.Context) { Text = label };
				return this;
			}

			/// <summary>A view of the tab content frame by id: gone until its tab is current.</summary>
			public TabSpec SetContent (int viewId)
			{
				View = host.content?.FindViewById (viewId) ?? throw new Java.Lang.RuntimeException ("Could not create tab content because could not find view with id " + viewId);
				View.Visibility = ViewStates.Gone;
				contentId = viewId;
				return this;
			}

			public TabSpec SetContent (Intent intent) { this.intent = intent; return this; }
			public TabSpec SetContent (ITabContentFactory contentFactory) { factory = contentFactory; return this; }

			internal View Open ()
			{
				if (intent != null) {
					if (host.manager == null)
						throw new Java.Lang.RuntimeException ("Did you forget to call 'public void setup(LocalActivityManager activityGroup)'?");
					var decor = host.manager.StartActivity (Tag, intent).DecorView;
					Activity = host.manager.GetActivity (Tag);
					if (View != null && View != decor && View.Parent is ViewGroup old)
						old.RemoveView (View);
					View = decor;
				} else if (factory != null && View == null)
					View = factory.CreateTabContent (Tag);
				View.Visibility = ViewStates.Visible;
				return View;
			}

			internal void Close ()
			{
				if (View != null)
					View.Visibility = ViewStates.Gone;
			}
		}

		[Register ("android/widget/TabHost$OnTabChangeListener", "", "Android.Widget.TabHost/IOnTabChangeListenerInvoker")]
		public interface IOnTabChangeListener : IJavaObject
		{
			[Register ("onTabChanged", "(Ljava/lang/String;)V", "")]
			void OnTabChanged (string tabId);
		}

		[Register ("android/widget/TabHost$OnTabChangeListener", DoNotGenerateAcw = true)]
		internal sealed class IOnTabChangeListenerInvoker : Java.Lang.Object, IOnTabChangeListener
		{
			public IOnTabChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnTabChanged (string tabId) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onTabChanged", "(Ljava/lang/String;)V", tabId);
		}

		[Register ("android/widget/TabHost$TabContentFactory", "", "Android.Widget.TabHost/ITabContentFactoryInvoker")]
		public interface ITabContentFactory : IJavaObject
		{
			[Register ("createTabContent", "(Ljava/lang/String;)Landroid/view/View;", "")]
			View CreateTabContent (string tag);
		}

		[Register ("android/widget/TabHost$TabContentFactory", DoNotGenerateAcw = true)]
		internal sealed class ITabContentFactoryInvoker : Java.Lang.Object, ITabContentFactory
		{
			public ITabContentFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public View CreateTabContent (string tag)
				=> (View) JavaConvert.FromJava (JNIBridge.Invoke (JNIBridge.ToJava (Handle), "createTabContent", "(Ljava/lang/String;)Landroid/view/View;", tag), typeof (View));
		}
	}

	[Register ("android/widget/TabWidget", DoNotGenerateAcw = true)]
	public class TabWidget : LinearLayout
	{
		public TabWidget (Context context) : base (context) { }
		public TabWidget (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TabWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Marks the current tab's indicator selected.</summary>
		public void FocusCurrentTab (int index)
		{
			// Only Selected is set here. When the index changes, Android also calls requestFocus
			// on the new tab's indicator, which this stub never does.
			for (int i = 0; i < ChildCount; i++)
				GetChildAt (i).Selected = i == index;
		}
	}
}
