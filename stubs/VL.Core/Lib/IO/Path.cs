// Stand-in for VL.Lib.IO.Path, PathExtension and SpecialFolder: a file-system path string with the file and folder
// operations the nodes call, done through System.IO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VL.Lib.Collections;
using IOPath = System.IO.Path;

namespace VL.Lib.IO
{
    /// <summary>The folders <see cref="PathExtension.SystemFolder"/> finds; the names are those of Environment.SpecialFolder.</summary>
    public enum SpecialFolder
    {
        Desktop, MyDocuments, MyMusic, MyPictures, MyVideos, ApplicationData, LocalApplicationData, CommonApplicationData,
        ProgramFiles, ProgramFilesX86, System, Windows, UserProfile, Temp
    }

    /// <summary>An immutable path to a file or folder. Equal when the path strings are equal.</summary>
    [Serializable]
    public sealed class Path : IEquatable<Path>, IComparable<Path>, IComparable
    {
        public static readonly Path Default = new Path("");

        readonly string path;

        public Path(string path)
        {
            this.path = path ?? "";
        }

        public static explicit operator string(Path p) => p?.path;

        public static explicit operator Path(string s) => new Path(s);

        /// <summary>Joins the two paths with one separator (separators at the start of the second are dropped); an empty side gives the other.</summary>
        public static Path operator +(Path a, Path b)
        {
            var left = a?.path ?? "";
            var right = b?.path ?? "";
            if (left.Length == 0) return new Path(right);
            if (right.Length == 0) return new Path(left);
            return new Path(IOPath.Combine(left, right.TrimStart('/', '\\')));
        }

        public bool IsEmpty => path.Length == 0;

        public bool IsFile => global::System.IO.File.Exists(path);

        public bool IsDirectory => Directory.Exists(path);

        public bool Exists => IsFile || IsDirectory;

        public long Size => IsFile ? new FileInfo(path).Length : 0;

        public Path Parent
        {
            get
            {
                var trimmed = path.TrimEnd('/', '\\');
                return new Path(trimmed.Length == 0 ? "" : IOPath.GetDirectoryName(trimmed) ?? "");
            }
        }

        /// <summary>The files and folders directly inside this folder.</summary>
        public Spread<Path> Children => IsDirectory
            ? Directory.EnumerateFileSystemEntries(path).Select(p => new Path(p)).ToSpread()
            : Spread<Path>.Empty;

        /// <summary>Splits into folder, file name without extension and extension without its dot.</summary>
        public void Filename(out string directory, out string filename, out string extension)
        {
            directory = path.Length == 0 ? "" : IOPath.GetDirectoryName(path) ?? "";
            filename = IOPath.GetFileNameWithoutExtension(path);
            extension = IOPath.GetExtension(path).TrimStart('.');
        }

        public Path Copy(Path newPath, bool replaceExisting, out Path copy)
        {
            if (IsDirectory)
                CopyDirectory(path, newPath.path, replaceExisting);
            else
                global::System.IO.File.Copy(path, newPath.path, replaceExisting);
            copy = newPath;
            return this;
        }

        static void CopyDirectory(string source, string target, bool replaceExisting)
        {
            Directory.CreateDirectory(target);
            foreach (var file in Directory.GetFiles(source))
                global::System.IO.File.Copy(file, IOPath.Combine(target, IOPath.GetFileName(file)), replaceExisting);
            foreach (var dir in Directory.GetDirectories(source))
                CopyDirectory(dir, IOPath.Combine(target, IOPath.GetFileName(dir)), replaceExisting);
        }

        public Path CreateDirectory(bool create, out bool success)
        {
            if (create && path.Length > 0)
            {
                try { Directory.CreateDirectory(path); }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            success = IsDirectory;
            return this;
        }

        /// <summary>
        /// Deletes the file or folder (with its contents) when <paramref name="doDelete"/> is set. There is no recycle bin
        /// here, so <paramref name="toRecycleBin"/> deletes as well.
        /// </summary>
        public void Delete(out bool success, bool toRecycleBin, bool doDelete)
        {
            success = false;
            if (!doDelete) return;
            try
            {
                if (IsFile) global::System.IO.File.Delete(path);
                else if (IsDirectory) Directory.Delete(path, true);
                success = !Exists;
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        public void GetAttributes(out bool isReadOnly, out bool isHidden, out bool isSystem)
        {
            var attributes = Exists ? global::System.IO.File.GetAttributes(path) : 0;
            isReadOnly = (attributes & FileAttributes.ReadOnly) != 0;
            isHidden = (attributes & FileAttributes.Hidden) != 0 || IOPath.GetFileName(path.TrimEnd('/', '\\')).StartsWith(".");
            isSystem = (attributes & FileAttributes.System) != 0;
        }

        public void SetAttributes(bool isReadOnly, bool isHidden, bool isSystem)
        {
            var attributes = global::System.IO.File.GetAttributes(path) & ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);
            if (isReadOnly) attributes |= FileAttributes.ReadOnly;
            if (isHidden) attributes |= FileAttributes.Hidden;
            if (isSystem) attributes |= FileAttributes.System;
            global::System.IO.File.SetAttributes(path, attributes);
        }

        public Spread<Path> GetFiles(string searchPattern, bool includeSubdirectories, bool includeHidden)
            => Find(searchPattern, includeSubdirectories, includeHidden, files: true, directories: false);

        public Spread<Path> GetDirectories(string searchPattern, bool includeSubdirectories, bool includeHidden)
            => Find(searchPattern, includeSubdirectories, includeHidden, files: false, directories: true);

        public Spread<Path> GetDescendants(string searchPattern, bool includeSubdirectories, bool includeHidden)
            => Find(searchPattern, includeSubdirectories, includeHidden, files: true, directories: true);

        Spread<Path> Find(string searchPattern, bool recursive, bool includeHidden, bool files, bool directories)
        {
            if (!IsDirectory) return Spread<Path>.Empty;
            var pattern = string.IsNullOrEmpty(searchPattern) ? "*" : searchPattern;
            var option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            IEnumerable<string> found = Enumerable.Empty<string>();
            if (directories) found = found.Concat(Directory.EnumerateDirectories(path, pattern, option));
            if (files) found = found.Concat(Directory.EnumerateFiles(path, pattern, option));
            return found.Select(p => new Path(p)).Where(p => includeHidden || !p.IsHiddenEntry()).ToSpread();
        }

        bool IsHiddenEntry()
        {
            GetAttributes(out _, out var hidden, out _);
            return hidden;
        }

        public void Modified(out DateTime creationTime, out DateTime lastWriteTime, out DateTime lastAccessTime)
        {
            creationTime = global::System.IO.File.GetCreationTime(path);
            lastWriteTime = global::System.IO.File.GetLastWriteTime(path);
            lastAccessTime = global::System.IO.File.GetLastAccessTime(path);
        }

        public Path Move(Path newPath, bool replaceExisting)
        {
            if (IsDirectory)
                Directory.Move(path, newPath.path);
            else
            {
                if (replaceExisting && global::System.IO.File.Exists(newPath.path)) global::System.IO.File.Delete(newPath.path);
                global::System.IO.File.Move(path, newPath.path);
            }
            return newPath;
        }

        public Path Rename(string newName, bool replaceExisting) => Move(Parent + new Path(newName), replaceExisting);

        /// <summary>The file system is asked anew on every access, so refreshing hands back the same path.</summary>
        public Path Refresh() => this;

        /// <summary>The full path with the separators of this system and no trailing separator.</summary>
        public Path Normalize()
        {
            if (path.Length == 0) return this;
            var unified = path.Replace('\\', IOPath.DirectorySeparatorChar).Replace('/', IOPath.DirectorySeparatorChar);
            var full = IOPath.GetFullPath(unified);
            var root = IOPath.GetPathRoot(full);
            return new Path(full.Length > root.Length ? full.TrimEnd(IOPath.DirectorySeparatorChar) : full);
        }

        public Path MakeAbsolute(Path basePath)
        {
            if (IOPath.IsPathRooted(path)) return this;
            return new Path(IOPath.GetFullPath(IOPath.Combine(basePath.path, path)));
        }

        public Path MakeRelative(Path basePath)
        {
            var baseFull = basePath.Normalize().path;
            if (!baseFull.EndsWith(IOPath.DirectorySeparatorChar.ToString())) baseFull += IOPath.DirectorySeparatorChar;
            var relative = new Uri(baseFull).MakeRelativeUri(new Uri(Normalize().path));
            return new Path(Uri.UnescapeDataString(relative.ToString()).Replace('/', IOPath.DirectorySeparatorChar));
        }

        public bool Equals(Path other) => other != null && string.Equals(path, other.path, StringComparison.Ordinal);

        public override bool Equals(object obj) => obj is Path other && Equals(other);

        public override int GetHashCode() => path.GetHashCode();

        public int CompareTo(Path other) => string.CompareOrdinal(path, other?.path);

        int IComparable.CompareTo(object obj) => CompareTo(obj as Path);

        public static bool operator ==(Path a, Path b) => ReferenceEquals(a, b) || (a is object && a.Equals(b));

        public static bool operator !=(Path a, Path b) => !(a == b);

        public override string ToString() => path;
    }

    public static class PathExtension
    {
        public static Path ToPath(this string input) => new Path(input);

        /// <summary>A folder path ends with a separator, so that it reads as a folder even before it exists.</summary>
        public static Path ToPathExplicit(string input, bool isDirectory)
        {
            input = input ?? "";
            var sep = IOPath.DirectorySeparatorChar.ToString();
            if (isDirectory && input.Length > 0 && !input.EndsWith(sep) && !input.EndsWith("/")) input += sep;
            return new Path(input);
        }

        /// <summary>Joins folder, file name and extension (given without its dot).</summary>
        public static Path Filename(string directory, string filename, string extension)
        {
            var name = string.IsNullOrEmpty(extension) ? filename : filename + "." + extension.TrimStart('.');
            return new Path(IOPath.Combine(directory ?? "", name ?? ""));
        }

        public static bool IsRooted(Path input) => IOPath.IsPathRooted((string)input ?? "");

        public static Path MakePath(Path path, string segment) => path + new Path(segment);

        public static Path Normalize(Path input) => input.Normalize();

        public static Path SystemFolder(SpecialFolder folder)
        {
            if (folder == SpecialFolder.Temp)
                return new Path(IOPath.GetTempPath());
            var special = (Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), folder.ToString());
            return new Path(Environment.GetFolderPath(special));
        }
    }
}
