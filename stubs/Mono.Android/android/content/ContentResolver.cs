// Java-side replacement of android.content.ContentResolver (piece 3 of stubs/Mono.Android, see
// README.md): the resolver of an app on a host with no content providers installed, so a query finds
// no provider and gives no cursor, as Android's does for an unknown authority.
using JavaVM;

namespace android.content
{
	public class ContentResolver
	{
		[JniId ("()V")] public ContentResolver () {}

		[JniId ("query.(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;")]
		public virtual object query (android.net.Uri uri, object[] projection, string selection, object[] selectionArgs, string sortOrder)
		{
			if (uri == null)
				throw new java.lang.NullPointerException ("uri");
			return null;
		}
	}
}
