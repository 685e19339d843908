/*
 * Checks the bound MIME-type, media-classification, URI and file helpers. The file tests work in a
 * temporary directory, and the URI tests parse sample strings and compare classification,
 * construction and conversion results. The last test walks a small directory tree in C# while
 * making each visitor call through Java, so the C# visitor implementation receives them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Common.File;
using Com.Facebook.Common.Media;
using Com.Facebook.Common.Util;
using JavaVM;
using Xunit;
using JFile = Java.IO.File;
using Uri = Android.Net.Uri;

public class MediaUriFileTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets a fresh directory, which
	/// Dispose removes with its contents.
	/// </summary>
	readonly string root = Directory.CreateTempSubdirectory ("mediaurifile").FullName;

	public void Dispose () => Directory.Delete (root, true);

	[Fact]
	public void MimeTypeMapWrapperReadsTheSystemTable ()
	{
		Assert.Equal ("image/png", MimeTypeMapWrapper.GetMimeTypeFromExtension ("png"));
		// The extension lookup ignores case: MP4 finds the same entry as mp4.
		Assert.Equal ("video/mp4", MimeTypeMapWrapper.GetMimeTypeFromExtension ("MP4"));
		Assert.Equal ("jpeg", MimeTypeMapWrapper.GetExtensionFromMimeType ("image/jpeg"));
		Assert.Equal ("txt", MimeTypeMapWrapper.GetExtensionFromMimeType ("text/plain"));
		Assert.True (MimeTypeMapWrapper.HasExtension ("pdf"));
		Assert.True (MimeTypeMapWrapper.HasMimeType ("image/webp"));
		// Unknown extensions or MIME types and null inputs give null or false rather than
		// throwing.
		Assert.Null (MimeTypeMapWrapper.GetMimeTypeFromExtension ("nosuchext"));
		Assert.Null (MimeTypeMapWrapper.GetExtensionFromMimeType ("x-none/none"));
		Assert.Null (MimeTypeMapWrapper.GetMimeTypeFromExtension (null));
		Assert.False (MimeTypeMapWrapper.HasExtension ("nosuchext"));
		Assert.False (MimeTypeMapWrapper.HasMimeType (null));
	}

	[Fact]
	public void MediaUtilsClassifiesTypesAndExtractsThemFromPaths ()
	{
		Assert.True (MediaUtils.IsPhoto ("image/heic"));
		Assert.False (MediaUtils.IsPhoto ("video/mp4"));
		Assert.True (MediaUtils.IsVideo ("video/mp4"));
		Assert.True (MediaUtils.IsThreeD ("model/gltf-binary"));
		Assert.False (MediaUtils.IsThreeD ("image/png"));
		Assert.True (MediaUtils.IsNonNativeSupportedMimeType ("video/x-matroska"));
		Assert.False (MediaUtils.IsNonNativeSupportedMimeType ("image/jpeg"));
		// Null never classifies as any kind.
		Assert.False (MediaUtils.IsPhoto (null) || MediaUtils.IsVideo (null) || MediaUtils.IsThreeD (null) || MediaUtils.IsNonNativeSupportedMimeType (null));

		// The extension is taken from the file name and matched regardless of case.
		Assert.Equal ("image/jpeg", MediaUtils.ExtractMime ("/sdcard/DCIM/IMG_1.JPG"));
		Assert.Equal ("video/x-matroska", MediaUtils.ExtractMime ("/sdcard/clip.mkv"));
		// The dot in the directory name v1.2 does not count as an extension, so a file name
		// without its own dot gives null.
		Assert.Null (MediaUtils.ExtractMime ("/sdcard/v1.2/noextension"));
		Assert.Null (MediaUtils.ExtractMime ("/sdcard/file.nosuchext"));
		Assert.Null (MediaUtils.ExtractMime (null));

		// The two extra mappings, mkv and glb, give the types that IsNonNativeSupportedMimeType
		// and IsThreeD accept above.
		var additional = MediaUtils.AdditionalAllowedMimeTypes;
		Assert.Equal (2, additional.Count);
		Assert.Equal ("video/x-matroska", additional ["mkv"]);
		Assert.Equal ("model/gltf-binary", additional ["glb"]);
	}

	[Fact]
	public void UriUtilTellsKindsOfUriAndMakesThem ()
	{
		Assert.True (UriUtil.IsNetworkUri (Uri.Parse ("https://example.com/a.png")) && UriUtil.IsNetworkUri (Uri.Parse ("http://example.com/")));
		Assert.True (UriUtil.IsLocalFileUri (Uri.Parse ("file:///sdcard/a.jpg")));
		var camera = Uri.Parse ("content://media/external/images/media/12");
		// A media-store content URI counts as local content and camera content, but not as contact
		// content.
		Assert.True (UriUtil.IsLocalContentUri (camera) && UriUtil.IsLocalCameraUri (camera) && !UriUtil.IsLocalContactUri (camera));
		var contact = Uri.Parse ("content://com.android.contacts/contacts/7/photo");
		Assert.True (UriUtil.IsLocalContactUri (contact) && !UriUtil.IsLocalCameraUri (contact));
		Assert.True (UriUtil.IsLocalAssetUri (Uri.Parse ("asset:///icons/a.png")));
		Assert.True (UriUtil.IsDataUri (Uri.Parse ("data:image/png;base64,iVBORw0KGgo=")));
		Assert.False (UriUtil.IsNetworkUri (camera) || UriUtil.IsLocalFileUri (camera) || UriUtil.IsDataUri (camera));
		Assert.False (UriUtil.IsNetworkUri (null) || UriUtil.IsLocalContentUri (null) || UriUtil.IsLocalCameraUri (null) || UriUtil.IsLocalContactUri (null));
		Assert.Equal ("https", UriUtil.GetSchemeOrNull (Uri.Parse ("https://example.com")));
		// A relative string has no scheme, so the result is null.
		Assert.Null (UriUtil.GetSchemeOrNull (Uri.Parse ("relative/path")));
		Assert.Null (UriUtil.GetSchemeOrNull (null));

		var res = UriUtil.GetUriForResourceId (42);
		Assert.Equal ("res:///42", res.ToString ());
		Assert.Equal (UriUtil.LocalResourceScheme, UriUtil.GetSchemeOrNull (res));
		Assert.True (UriUtil.IsLocalResourceUri (res));
		var qualified = UriUtil.GetUriForQualifiedResource ("com.example.app", 7);
		Assert.Equal ("android.resource://com.example.app/7", qualified.ToString ());
		// The qualified form uses the package as host and does not count as a local resource URI.
		Assert.True (UriUtil.IsQualifiedResourceUri (qualified) && !UriUtil.IsLocalResourceUri (qualified));
		var file = UriUtil.GetUriForFile (new JFile ("/sdcard/My Photos//a.jpg"));
		// The file URI collapses the doubled slash and percent-encodes the space.
		Assert.Equal ("file:///sdcard/My%20Photos/a.jpg", file.ToString ());
		Assert.Equal (UriUtil.LocalFileScheme, UriUtil.GetSchemeOrNull (file));
		Assert.Equal ("http://example.com/a%20b?q=1#top", UriUtil.ParseUriOrNull ("http://example.com/a%20b?q=1#top").ToString ());
		Assert.Equal ("https://example.com/a.png?w=1", UriUtil.UriToUrl (Uri.Parse ("https://example.com/a.png?w=1")).ToString ());

		// A ContentResolver is built directly in Java and passed where the path lookup requires a
		// resolver.
		var resolver = Java.Lang.Object.GetObject<Android.Content.ContentResolver> (Vm.NewLocalRef (Vm.New ("android/content/ContentResolver", "()V")), JniHandleOwnership.TransferLocalRef);
		// A file URI gives back its decoded path; with this resolver the content URI gives null,
		// and so does a network URI.
		Assert.Equal ("/sdcard/My Photos/a.jpg", UriUtil.GetRealPathFromUri (resolver, file));
		Assert.Null (UriUtil.GetRealPathFromUri (resolver, camera));
		Assert.Null (UriUtil.GetRealPathFromUri (resolver, Uri.Parse ("https://example.com/a.png")));
	}

	[Fact]
	public void BadUrisGiveNullOrReachTheCallerAsAJavaThrowable ()
	{
		Assert.Null (UriUtil.ParseUriOrNull (null));
		// A space in the host, a bad percent escape, or a scheme starting with a digit each yield
		// null instead of an exception.
		Assert.Null (UriUtil.ParseUriOrNull ("http://exa mple.com/"));
		Assert.Null (UriUtil.ParseUriOrNull ("http://example.com/%zz"));
		Assert.Null (UriUtil.ParseUriOrNull ("1http://example.com/"));
		Assert.Null (UriUtil.UriToUrl (null));
		// A content URI cannot become a URL, and the Java throwable's message contains the scheme.
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => UriUtil.UriToUrl (Uri.Parse ("content://media/external/images/media/12")));
		Assert.Contains ("content", e.Message);
		Assert.ThrowsAny<Java.Lang.Throwable> (() => UriUtil.UriToUrl (Uri.Parse ("no/scheme")));
	}

	[Fact]
	public void FileUtilsMakesDirectoriesAndRenamesFiles ()
	{
		var deep = Path.Combine (root, "a", "b", "c");
		FileUtils.Mkdirs (new JFile (deep));
		// Calling Mkdirs again on a directory that already exists must not fail.
		FileUtils.Mkdirs (new JFile (deep));
		Assert.True (Directory.Exists (deep));

		var source = Path.Combine (root, "source.txt");
		var target = Path.Combine (deep, "target.txt");
		File.WriteAllText (source, "moved");
		File.WriteAllText (target, "old");
		// Renaming onto an existing file replaces it: the target then holds the source's text, and
		// the source is gone.
		FileUtils.Rename (new JFile (source), new JFile (target));
		Assert.False (File.Exists (source));
		Assert.Equal ("moved", File.ReadAllText (target));
	}

	[Fact]
	public void FileUtilsFailuresReachTheCallerAsTheirExceptions ()
	{
		var file = Path.Combine (root, "file.txt");
		File.WriteAllText (file, "in the way");
		// A regular file in the way, either at the path itself or as a parent, raises
		// CreateDirectoryException; in the second case the message includes the requested sub
		// part.
		Assert.Throws<FileUtils.CreateDirectoryException> (() => FileUtils.Mkdirs (new JFile (file)));
		var e = Assert.Throws<FileUtils.CreateDirectoryException> (() => FileUtils.Mkdirs (new JFile (Path.Combine (file, "sub"))));
		Assert.Contains ("sub", e.Message);

		// Each rename failure surfaces as RenameException, whose Cause gives the reason: a missing
		// source, a missing target parent, or a target that is a directory.
		var missing = Assert.Throws<FileUtils.RenameException> (() => FileUtils.Rename (new JFile (Path.Combine (root, "missing")), new JFile (Path.Combine (root, "x"))));
		Assert.IsType<Java.IO.FileNotFoundException> (missing.Cause);
		var noParent = Assert.Throws<FileUtils.RenameException> (() => FileUtils.Rename (new JFile (file), new JFile (Path.Combine (root, "none", "x"))));
		Assert.IsType<FileUtils.ParentDirNotFoundException> (noParent.Cause);
		var ontoDirectory = Assert.Throws<FileUtils.RenameException> (() => FileUtils.Rename (new JFile (file), new JFile (root)));
		Assert.IsType<FileUtils.FileDeleteException> (ontoDirectory.Cause);
		// The failed renames leave the source file in place.
		Assert.True (File.Exists (file));
	}

	/// <summary>
	/// Logs each callback with its path so the walk order can be compared as one list.
	/// </summary>
	sealed class Recorder : Java.Lang.Object, IFileTreeVisitor
	{
		public readonly List<string> Events = new ();
		public void PreVisitDirectory (JFile p0) => Events.Add ("pre " + p0.Path);
		public void VisitFile (JFile p0) => Events.Add ("file " + p0.Path);
		public void PostVisitDirectory (JFile p0) => Events.Add ("post " + p0.Path);
	}

	[Fact]
	public void JavaVisitingATreeReachesTheCSharpVisitor ()
	{
		Directory.CreateDirectory (Path.Combine (root, "d", "e"));
		File.WriteAllText (Path.Combine (root, "d", "f1"), "");
		File.WriteAllText (Path.Combine (root, "d", "e", "f2"), "");
		var visitor = new Recorder ();
		var java = Vm.Deref (visitor.Handle);

		// What Java code walking the tree does: each directory before and after its entries, each file once.
		void Walk (string dir)
		{
			var f = Vm.New ("java/io/File", "(Ljava/lang/String;)V", dir);
			Vm.Call (java, "preVisitDirectory.(Ljava/io/File;)V", f);
			// Ordinal ordering makes the walk deterministic, so directory e comes before file f1.
			foreach (var entry in Directory.GetFileSystemEntries (dir).Order (StringComparer.Ordinal))
				if (Directory.Exists (entry))
					Walk (entry);
				else
					Vm.Call (java, "visitFile.(Ljava/io/File;)V", Vm.New ("java/io/File", "(Ljava/lang/String;)V", entry));
			Vm.Call (java, "postVisitDirectory.(Ljava/io/File;)V", f);
		}
		Walk (Path.Combine (root, "d"));

		var d = Path.Combine (root, "d");
		// Expected order: d opens, e opens, f2, e closes, f1, d closes.
		Assert.Equal (new [] { "pre " + d, "pre " + d + "/e", "file " + d + "/e/f2", "post " + d + "/e", "file " + d + "/f1", "post " + d }, visitor.Events);
	}
}
