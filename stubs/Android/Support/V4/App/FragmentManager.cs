// Stand-in of the Android support library's android.support.v4.app.FragmentManager and FragmentTransaction: the fragments of a
// FragmentActivity, added to and removed from their containers by transactions, and moved through the activity's lifecycle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public abstract class FragmentManager : Java.Lang.Object
	{
		protected FragmentManager () { }
		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract FragmentTransaction BeginTransaction ();
		public abstract bool ExecutePendingTransactions ();
		public abstract Fragment FindFragmentById (int id);
		public abstract Fragment FindFragmentByTag (string tag);
	}

	[Register ("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public abstract class FragmentTransaction : Java.Lang.Object
	{
		protected FragmentTransaction () { }
		protected FragmentTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract FragmentTransaction Add (Fragment fragment, string tag);
		public abstract FragmentTransaction Add (int containerViewId, Fragment fragment);
		public abstract FragmentTransaction Add (int containerViewId, Fragment fragment, string tag);
		public abstract FragmentTransaction Replace (int containerViewId, Fragment fragment);
		public abstract FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag);
		public abstract FragmentTransaction Remove (Fragment fragment);
		public abstract FragmentTransaction Attach (Fragment fragment);
		public abstract FragmentTransaction Detach (Fragment fragment);
		public abstract int Commit ();
		public abstract int CommitAllowingStateLoss ();
	}

	/// <summary>The fragment manager of one FragmentActivity.</summary>
	internal sealed class FragmentManagerImpl : FragmentManager
	{
		readonly FragmentActivity activity;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<Transaction> pending = new List<Transaction> ();
		Fragment.LifeState state = Fragment.LifeState.Initializing;
		bool executing;

		public FragmentManagerImpl (FragmentActivity activity) { this.activity = activity; }

		public override FragmentTransaction BeginTransaction () => new Transaction (this);

		public override Fragment FindFragmentById (int id) => added.LastOrDefault (f => f.ContainerId == id);
		public override Fragment FindFragmentByTag (string tag) => tag == null ? null : added.LastOrDefault (f => f.Tag == tag);

		internal void Enqueue (Transaction t)
		{
			lock (pending)
				pending.Add (t);
			Android.App.Host.Post (() => ExecutePendingTransactions ());
		}

		public override bool ExecutePendingTransactions ()
		{
			// A nested call returns false here; Android throws IllegalStateException when
			// transactions are executed from inside a transaction.
			if (executing)
				return false;
			bool did = false;
			executing = true;
			try {
				while (true) {
					Transaction t;
					lock (pending) {
						if (pending.Count == 0)
							break;
						t = pending [0];
						pending.RemoveAt (0);
					}
					foreach (var op in t.Ops)
						op ();
					did = true;
				}
			} finally {
				executing = false;
			}
			return did;
		}

		// ---- moving fragments ----

		ViewGroup ContainerFor (Fragment f)
		{
			if (f.Container != null || f.ContainerId == 0)
				return f.Container;
			var v = activity.FindViewById (f.ContainerId) as ViewGroup;
			if (v == null)
				throw new Java.Lang.IllegalArgumentException ($"No view found for id 0x{f.ContainerId:x} ({Android.App.Host.ResourceName (f.ContainerId)}) for fragment {f}");
			return v;
		}

		/// <summary>
		/// Attaches, creates and builds the view at once whatever the manager's state; Android
		/// moves a fragment only as far as the activity's current state, so one added before
		/// onCreate waits.
		/// </summary>
		internal void AddFragment (Fragment f, ViewGroup container, int containerId, string tag)
		{
			if (added.Contains (f))
				throw new Java.Lang.IllegalStateException ($"Fragment already added: {f}");
			f.Container = container;
			f.ContainerId = container?.Id ?? containerId;
			// A new tag overwrites the old one; Android's Add throws IllegalStateException when
			// the fragment already has a different tag.
			if (tag != null)
				f.Tag = tag;
			f.Manager = this;
			f.IsDetached = false;
			added.Add (f);
			f.Activity = activity;
			f.OnAttach (activity);
			f.OnCreate (null);
			f.State = Fragment.LifeState.Created;
			MakeView (f);
			MoveTo (f, state);
		}

		void MakeView (Fragment f)
		{
			var container = ContainerFor (f);
			var view = f.OnCreateView (activity.LayoutInflater, container, null);
			f.View = view;
			if (view != null) {
				if (container != null && view.Parent == null)
					container.AddView (view);
				f.OnViewCreated (view, null);
			}
		}

		void DropView (Fragment f)
		{
			if (f.View == null)
				return;
			f.OnDestroyView ();
			(f.View.Parent as ViewGroup)?.RemoveView (f.View);
			f.View = null;
		}

		void MoveTo (Fragment f, Fragment.LifeState target)
		{
			if (f.State < Fragment.LifeState.ActivityCreated && target >= Fragment.LifeState.ActivityCreated) {
				f.OnActivityCreated (null);
				f.State = Fragment.LifeState.ActivityCreated;
			}
			if (f.State < Fragment.LifeState.Started && target >= Fragment.LifeState.Started) {
				f.OnStart ();
				f.State = Fragment.LifeState.Started;
			}
			if (f.State < Fragment.LifeState.Resumed && target >= Fragment.LifeState.Resumed) {
				f.OnResume ();
				f.State = Fragment.LifeState.Resumed;
			}
			if (f.State > Fragment.LifeState.Started && target <= Fragment.LifeState.Started) {
				f.OnPause ();
				f.State = Fragment.LifeState.Started;
			}
			if (f.State > Fragment.LifeState.ActivityCreated && target <= Fragment.LifeState.ActivityCreated) {
				f.OnStop ();
				f.State = Fragment.LifeState.ActivityCreated;
			}
		}

		internal void RemoveFragment (Fragment f)
		{
			if (!added.Remove (f))
				return;
			MoveTo (f, Fragment.LifeState.ActivityCreated);
			DropView (f);
			f.OnDestroy ();
			f.OnDetach ();
			f.State = Fragment.LifeState.Initializing;
			f.Activity = null;
			f.Manager = null;
		}

		internal void DetachFragment (Fragment f)
		{
			if (f.IsDetached || !added.Contains (f))
				return;
			f.IsDetached = true;
			MoveTo (f, Fragment.LifeState.ActivityCreated);
			DropView (f);
			f.State = Fragment.LifeState.Created;
		}

		internal void AttachFragment (Fragment f)
		{
			if (!f.IsDetached)
				return;
			f.IsDetached = false;
			MakeView (f);
			MoveTo (f, state);
		}

		/// <summary>The activity moved to a lifecycle state: its fragments follow.</summary>
		internal void DispatchState (Fragment.LifeState target)
		{
			state = target;
			ExecutePendingTransactions ();
			foreach (var f in added.ToArray ())
				if (!f.IsDetached)
					MoveTo (f, target);
		}

		internal void DispatchDestroy ()
		{
			foreach (var f in added.ToArray ())
				RemoveFragment (f);
		}

		internal void DispatchSaveInstanceState (Bundle outState)
		{
			// Each fragment gets a fresh Bundle that is then dropped, so nothing reaches outState;
			// Android saves the fragments' state into the activity's bundle.
			foreach (var f in added.ToArray ())
				f.OnSaveInstanceState (new Bundle ());
		}

		internal sealed class Transaction : FragmentTransaction
		{
			readonly FragmentManagerImpl fm;
			internal readonly List<Action> Ops = new List<Action> ();
			bool committed;

			public Transaction (FragmentManagerImpl fm) { this.fm = fm; }

			FragmentTransaction Op (Action a) { Ops.Add (a); return this; }

			public override FragmentTransaction Add (Fragment fragment, string tag) => Op (() => fm.AddFragment (fragment, null, 0, tag));
			public override FragmentTransaction Add (int containerViewId, Fragment fragment) => Add (containerViewId, fragment, null);
			public override FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) => Op (() => fm.AddFragment (fragment, null, containerViewId, tag));
			/// <summary>Adds into a container view given itself (a ViewPager's page), not by id.</summary>
			internal FragmentTransaction Add (ViewGroup container, Fragment fragment, string tag) => Op (() => fm.AddFragment (fragment, container, 0, tag));
			public override FragmentTransaction Replace (int containerViewId, Fragment fragment) => Replace (containerViewId, fragment, null);
			public override FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) => Op (() => {
				foreach (var old in fm.added.Where (f => f.ContainerId == containerViewId && f != fragment).ToList ())
					fm.RemoveFragment (old);
				fm.AddFragment (fragment, null, containerViewId, tag);
			});
			public override FragmentTransaction Remove (Fragment fragment) => Op (() => fm.RemoveFragment (fragment));
			public override FragmentTransaction Attach (Fragment fragment) => Op (() => fm.AttachFragment (fragment));
			public override FragmentTransaction Detach (Fragment fragment) => Op (() => fm.DetachFragment (fragment));

			public override int Commit ()
			{
				// There is no saved-state check, so Commit and CommitAllowingStateLoss act alike;
				// Android's Commit throws IllegalStateException after the activity's
				// onSaveInstanceState.
				if (committed)
					throw new Java.Lang.IllegalStateException ("commit already called");
				committed = true;
				fm.Enqueue (this);
				return -1;
			}

			public override int CommitAllowingStateLoss () => Commit ();
		}
	}
}
