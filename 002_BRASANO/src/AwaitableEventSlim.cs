/*
 * A one-shot awaitable event that keeps its whole state in one field, changed atomically. The
 * field is null while unset, holds a sentinel once set, and holds a continuation while one awaiter
 * waits. Awaiting checks for the sentinel, then registers through compare-exchange. Set swaps in
 * the sentinel and queues any waiting continuation to the thread pool. Only one awaiter can wait
 * at a time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

public class AwaitableEventSlim
{
	/// <summary>
	/// Marks the set state by reference only; neither Set nor OnCompleted ever queues it.
	/// </summary>
	private static readonly Action s_completedSentinel = () => throw new InvalidOperationException();
	private static readonly WaitCallback s_invokeActionDelegate = state =>
	{
		if (state is Action continuation)
			continuation();
		else
			throw new ArgumentException(nameof(state));
	};

	private Action _continuation;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	private bool OnStatus() => _continuation == s_completedSentinel;

	private void OnCompleted(Action continuation)
	{
		// Installs the continuation only when unset; if already set, it is queued to the thread
		// pool rather than run inline, and a second waiter throws.
		Action result = Interlocked.CompareExchange(ref _continuation, continuation, null);
		if (result != null)
		{
			if (result != s_completedSentinel)
				throw new InvalidOperationException();

			ThreadPool.UnsafeQueueUserWorkItem(s_invokeActionDelegate, continuation);
		}
	}

	public AwaitableEventSlim(bool initialState)
	{
		if (initialState)
			_continuation = s_completedSentinel;
		else
			_continuation = null;
	}

	public readonly struct EventAwaiter : ICriticalNotifyCompletion
	{
		private readonly AwaitableEventSlim _source;
		internal EventAwaiter(AwaitableEventSlim source) => _source = source;
		public bool IsCompleted
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _source.OnStatus();
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void GetResult()
		{
		}

		void INotifyCompletion.OnCompleted(Action continuation)
		{
			_source.OnCompleted(continuation);
		}

		void ICriticalNotifyCompletion.UnsafeOnCompleted(Action continuation)
		{
			_source.OnCompleted(continuation);
		}
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public EventAwaiter GetAwaiter() => new EventAwaiter(this);

	public void Reset()
	{
		// Moves set back to unset and leaves unset alone; a waiting continuation makes Reset
		// throw.
		Action result = Interlocked.CompareExchange(ref _continuation, null, s_completedSentinel);
		if (result != null && result != s_completedSentinel)
			throw new InvalidOperationException();
	}

	public void Set()
	{
		// Exchange hands a waiting continuation to exactly one Set call, so it is released once
		// even if Set races.
		Action result = Interlocked.Exchange(ref _continuation, s_completedSentinel);
		if (result != null && result != s_completedSentinel)
		{
			ThreadPool.UnsafeQueueUserWorkItem(s_invokeActionDelegate, result);
		}
	}
}
