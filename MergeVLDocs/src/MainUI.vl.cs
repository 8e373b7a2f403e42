/*
 * Builds the jobs and configuration changes behind a merge UI, as methods of a closure class that
 * reaches its owner's context and the shared Config_In. Methods come in pairs: an EmptyStateFor
 * method makes a fresh object to seed a state, and the matching handler takes that state plus an
 * input and returns the unchanged state and its result as a Tuple. Open handlers fetch one of four
 * branches (local, base, merged, remote) and wrap it in an OpenVLFileJob_R. Diff handlers fetch
 * two branches and wrap them in a P4DiffJob_R, and setters forward a file path, executable path or
 * flag to Config_In. Every method runs its body with Owner's context made current.
 */
using System;
using VL.Core;
using System.Runtime.CompilerServices;
namespace _MergeVLDocs_.Main
{
	public partial class MainUI_VAFmnhqspXqQGKF3kCLCuj : VL.Core.VLObject, IDisposable
	{
		private sealed partial class JobClosure
		{
			/// <summary>
			/// Looks up the local branch, then creates an open job in a new sub-context of Owner's
			/// context, bound to Config_In and that branch. The incoming state is returned
			/// untouched alongside the job, so the caller keeps the same state object.
			/// </summary>
			internal Tuple<object, OpenVLFileJob_R> OpenLocalBranchJob(object state, bool trigger)
			{
				// The using block keeps Owner's context current only while the body runs. The
				// returned tuple is built before Dispose runs, so the branch lookup and the job
				// creation both happen under that context.
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					// The branch arrives through an out parameter rather than a return value, and
					// is widened to IBranch_I before being handed to the job.
					_MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out var localBranch);
					IBranch_I branch = localBranch;
					// Each call site passes its own second and third arguments to
					// CreateSubContext, while the first argument is the same at every site in this
					// class.
					OpenVLFileJob_R job = OpenVLFileJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Au0PNvOYu4RWO9ZiFkT58H", 29087, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, branch);
					return Tuple.Create(state, job);
				}
			}
			/// <summary>
			/// Returns a new object on every call, so each seeded state has its own identity. The
			/// object has no members and is only carried through the matching handler.
			/// </summary>
			internal object EmptyStateForBaseOpen()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Same steps as OpenLocalBranchJob, but with the base branch and its own sub-context
			/// arguments.
			/// </summary>
			internal Tuple<object, OpenVLFileJob_R> OpenBaseBranchJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out var baseBranch);
					IBranch_I branch = baseBranch;
					OpenVLFileJob_R job = OpenVLFileJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "BeyofkZtxAjPaPoOrdyJAx", 29249, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, branch);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForMergedOpen()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Same steps as OpenLocalBranchJob, applied to the merged branch.
			/// </summary>
			internal Tuple<object, OpenVLFileJob_R> OpenMergedBranchJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out var mergedBranch);
					IBranch_I branch = mergedBranch;
					OpenVLFileJob_R job = OpenVLFileJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "H75MmFJVPxXP1nP1rTIKMZ", 29693, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, branch);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForRemoteOpen()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Same steps as OpenLocalBranchJob, applied to the remote branch.
			/// </summary>
			internal Tuple<object, OpenVLFileJob_R> OpenRemoteBranchJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out var remoteBranch);
					IBranch_I branch = remoteBranch;
					OpenVLFileJob_R job = OpenVLFileJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "JH3QOJaByBFJuiAGqCloQb", 29888, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, branch);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForSetFile()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Converts the string to a Path first, then calls SetFile on Config_In. The Config_C
			/// that SetFile returns, not Config_In itself, goes back with the state.
			/// </summary>
			internal Tuple<object, Config_C> SetConfigFile(object state, string file)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					VL.Lib.IO.Path path = VL.Lib.IO.PathExtension.ToPath(file);
					Config_C config = Config_In.SetFile(path);
					return Tuple.Create(state, config);
				}
			}
			internal object EmptyStateForLocalExecution()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Passes the flag to Config_In and returns the flag it was given, not anything read
			/// back from Config_In. For example, calling with true yields (state, true) whatever
			/// Config_In does with it.
			/// </summary>
			internal Tuple<object, bool> SetLocalExecution(object state, bool value)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					Config_In.SetLocalExecution(value);
					return Tuple.Create(state, value);
				}
			}
			internal object EmptyStateForOpenNewVL()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Same pattern as SetLocalExecution, applied to SetOpenNewVL.
			/// </summary>
			internal Tuple<object, bool> SetOpenNewVL(object state, bool value)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					Config_In.SetOpenNewVL(value);
					return Tuple.Create(state, value);
				}
			}
			internal object EmptyStateForBaseLocalDiff()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Fetches base first and local second and passes them to P4DiffJob_R.Create in that
			/// order, so base is the first side of the diff. Swapping the two lookups would swap
			/// the sides.
			/// </summary>
			internal Tuple<object, P4DiffJob_R> CreateBaseVsLocalDiffJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out var baseBranch);
					IBranch_I first = baseBranch;
					_MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out var localBranch);
					IBranch_I second = localBranch;
					// The diff job gets its own sub-context and receives Config_In ahead of the
					// two branches.
					P4DiffJob_R job = P4DiffJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "H1qO5N5q6bkNtO0lQncECa", 31815, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, first, second);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForBaseMergedDiff()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// As CreateBaseVsLocalDiffJob, with merged as the second side.
			/// </summary>
			internal Tuple<object, P4DiffJob_R> CreateBaseVsMergedDiffJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out var baseBranch);
					IBranch_I first = baseBranch;
					_MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out var mergedBranch);
					IBranch_I second = mergedBranch;
					P4DiffJob_R job = P4DiffJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "JNT86v9JhO5MiAbreBnufu", 32405, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, first, second);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForBaseRemoteDiff()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// As CreateBaseVsLocalDiffJob, with remote as the second side. Base is the first side
			/// in each of the three base diffs.
			/// </summary>
			internal Tuple<object, P4DiffJob_R> CreateBaseVsRemoteDiffJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out var baseBranch);
					IBranch_I first = baseBranch;
					_MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out var remoteBranch);
					IBranch_I second = remoteBranch;
					P4DiffJob_R job = P4DiffJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "JVjlKjikMs8MEtR1o7vUcQ", 32682, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, first, second);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForVLExecutablePath()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Mirrors SetConfigFile: the string becomes a Path, and the Config_C returned by
			/// SetVLExecutablePath travels back with the state.
			/// </summary>
			internal Tuple<object, Config_C> SetVLExecutablePath(object state, string executablePath)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					VL.Lib.IO.Path path = VL.Lib.IO.PathExtension.ToPath(executablePath);
					Config_C config = Config_In.SetVLExecutablePath(path);
					return Tuple.Create(state, config);
				}
			}
			internal object EmptyStateForLocalMergedDiff()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Local is first and merged second here. Together the diff handlers cover all six
			/// pairs of the four branches, each with a fixed first side.
			/// </summary>
			internal Tuple<object, P4DiffJob_R> CreateLocalVsMergedDiffJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out var localBranch);
					IBranch_I first = localBranch;
					_MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out var mergedBranch);
					IBranch_I second = mergedBranch;
					P4DiffJob_R job = P4DiffJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "VtaqrS3cH5bMSwfo5CKuIp", 34294, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, first, second);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForLocalRemoteDiff()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Local is first and remote second, matching the order of the two lookups below.
			/// </summary>
			internal Tuple<object, P4DiffJob_R> CreateLocalVsRemoteDiffJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out var localBranch);
					IBranch_I first = localBranch;
					_MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out var remoteBranch);
					IBranch_I second = remoteBranch;
					P4DiffJob_R job = P4DiffJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "RPUH1D4YwoaG3PkmTixKnf", 34566, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, first, second);
					return Tuple.Create(state, job);
				}
			}
			internal object EmptyStateForRemoteMergedDiff()
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					return new object();
				}
			}
			/// <summary>
			/// Remote is first and merged second. Merged is never the first side in any of the diff
			/// handlers.
			/// </summary>
			internal Tuple<object, P4DiffJob_R> CreateRemoteVsMergedDiffJob(object state, bool trigger)
			{
				using (var subscription = Owner.__GetContext__().MakeCurrent())
				{
					_MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out var remoteBranch);
					IBranch_I first = remoteBranch;
					_MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out var mergedBranch);
					IBranch_I second = mergedBranch;
					// Like the other diff jobs, this one is paired with the unchanged incoming
					// state in the returned tuple.
					P4DiffJob_R job = P4DiffJob_R.Create(Owner.__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "MIYuh9HXjZ1KXKEgV187Df", 35080, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), Config_In, first, second);
					return Tuple.Create(state, job);
				}
			}
		}
	}
}
