// The launcher: runs the app's launcher activity on the stand-in host, which reads input lines on stdin.
Android.App.Host.Run (typeof (braritix.MainActivity));
