/*
 * Turns a blocking wait and Begin/End socket calls into objects that can be awaited, and wraps
 * tasks so that code after an await resumes on a thread-pool thread. Each extension method builds
 * an awaiter that holds the matching End call, starts the operation with that awaiter as its
 * state, and returns the awaiter inside an awaitable struct. When the operation ends, the static
 * OnCallback finds the awaiter through AsyncState and runs OnResult, which stores the result or
 * exception and then runs or queues the continuation. The awaiter and the completion path meet in
 * one continuation field that is swapped atomically, so either side may arrive first.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Telveza.Extensions
{
    public static class ThreadableExtensions
    {
        /// <summary>
        /// Stored in an awaiter's continuation slot once OnResult has run, so a later registration
        /// can tell the result is ready. It is compared by reference and not meant to be invoked;
        /// invoking it throws.
        /// </summary>
        private static readonly Action s_completedSentinel = () => { throw new InvalidOperationException(); };
        /// <summary>
        /// Work-item body for ThreadPool.UnsafeQueueUserWorkItem. The queued state is the
        /// continuation itself, which runs on the pool thread; any other state is rejected with
        /// ArgumentException.
        /// </summary>
        private static readonly WaitCallback s_invokeActionDelegate = state =>
        {
            if (state is Action action)
                action();
            else
                throw new ArgumentException();
        };

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void ExecuteOrContinueOnCompleted(ref Action action, Action continuation)
        {
            // Stores the continuation only if the slot is still null, and the returned old value
            // tells which side came first. Null means the operation is pending and OnResult will
            // pick the continuation up later.
            var old = Interlocked.CompareExchange(ref action, continuation, null);
            if (old != null)
            {
                // A non-null slot that is not the sentinel holds an earlier continuation, so each
                // awaiter takes only one registration.
                if (old != s_completedSentinel)
                    throw new NotSupportedException();

                // The result is already published, so the continuation runs now. A caller that is
                // not on the thread pool has it queued to the pool instead, so resumption still
                // happens on a pool thread.
                if (!Thread.CurrentThread.IsThreadPoolThread)
                    ThreadPool.UnsafeQueueUserWorkItem(s_invokeActionDelegate, continuation);
                else
                    continuation();
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void ExecuteOrContinueOnCompleted(bool completed, ICriticalNotifyCompletion awaiter, Action continuation)
        {
            // The task wrappers use this overload. The TaskAwaiter already tracks completion, so
            // no sentinel slot is needed, and a finished task resumes at once, moved to the pool
            // if needed.
            if (completed)
            {
                if (!Thread.CurrentThread.IsThreadPoolThread)
                    ThreadPool.UnsafeQueueUserWorkItem(s_invokeActionDelegate, continuation);
                else
                    continuation();
                return;
            }

            // For a pending task, the continuation is wrapped so that the resumption lands on a
            // pool thread whichever thread completes the task.
            awaiter.UnsafeOnCompleted(() =>
            {
                if (!Thread.CurrentThread.IsThreadPoolThread)
                    ThreadPool.UnsafeQueueUserWorkItem(s_invokeActionDelegate, continuation);
                else
                    continuation();
            });
        }

        // WaitOne()
        public static AsyncResultAwaitable<bool> WaitOneThreadable(this ManualResetEvent event_)
        {
            // WaitOne blocks, so it runs on a worker thread as a task holding the awaiter as its
            // state (.NET has no delegate BeginInvoke), and the task's Result yields its bool.
            var func = new Func<bool>(event_.WaitOne);
            // The selector reads Result from the IAsyncResult handed to OnResult, which is the
            // task that StartNew returns.
            var awaiter = new AsyncResultAwaiter<bool>(r => ((Task<bool>)r).Result);
            // Passing the awaiter as the task state lets OnCallback recover it through AsyncState,
            // the same path the socket Begin calls use.
            IAsyncResult ar = Task.Factory.StartNew(state => func(), awaiter);
            ((Task)ar).ContinueWith(AsyncResultAwaiter<bool>.OnCallback);
            if (ar != null && ar.CompletedSynchronously)
                awaiter.OnResult(ar);
            return new AsyncResultAwaitable<bool>(awaiter);
        }

        // Socket.Connect()
        public static AsyncResultAwaitable ConnectThreadable(this Socket socket, EndPoint remoteEP)
        {
            // EndConnect becomes the awaiter's callback. It is invoked once with the IAsyncResult,
            // and any exception it throws is kept for GetResult.
            var awaiter = new AsyncResultAwaiter(socket.EndConnect);
            var ar = socket.BeginConnect(remoteEP, AsyncResultAwaiter.OnCallback, awaiter);
            // If the connect finished inside BeginConnect, the result is published here. The
            // completion callback may also reach OnResult, but the awaiter lets only the first
            // call run.
            if (ar != null && ar.CompletedSynchronously)
                awaiter.OnResult(ar);
            return new AsyncResultAwaitable(awaiter);
        }

        // Socket.Receive()
        public static AsyncResultAwaitable<int> ReceiveThreadable(this Socket socket, byte[] buffer, int offset, int size, SocketFlags socketFlags)
        {
            // EndReceive's byte count becomes the awaited int, and a receive error surfaces from
            // GetResult as the stored exception.
            var awaiter = new AsyncResultAwaiter<int>(socket.EndReceive);
            var ar = socket.BeginReceive(buffer, offset, size, socketFlags, AsyncResultAwaiter<int>.OnCallback, awaiter);
            if (ar != null && ar.CompletedSynchronously)
                awaiter.OnResult(ar);
            return new AsyncResultAwaitable<int>(awaiter);
        }

        // Socket.Send()
        public static AsyncResultAwaitable<int> SendThreadable(this Socket socket, byte[] buffer, int offset, int size, SocketFlags socketFlags)
        {
            // EndSend's byte count becomes the awaited int, taking the same synchronous-completion
            // path as the receive.
            var awaiter = new AsyncResultAwaiter<int>(socket.EndSend);
            var ar = socket.BeginSend(buffer, offset, size, socketFlags, AsyncResultAwaiter<int>.OnCallback, awaiter);
            if (ar != null && ar.CompletedSynchronously)
                awaiter.OnResult(ar);
            return new AsyncResultAwaitable<int>(awaiter);
        }

        // async result awaiter for void type
        public class AsyncResultAwaiter : ICriticalNotifyCompletion
        {
            /// <summary>
            /// Stays Created until OnResult runs the callback, then becomes RanToCompletion or
            /// Faulted. GetResult and IsCompleted read only these three states.
            /// </summary>
            private TaskStatus _status;
            /// <summary>
            /// Set to null by the first OnResult, so the End call runs at most once.
            /// </summary>
            private Action<IAsyncResult> _callback;
            /// <summary>
            /// Null while nothing waits, then the registered continuation, or s_completedSentinel
            /// after completion.
            /// </summary>
            private Action _continuation;
            private Exception _exception;

            internal AsyncResultAwaiter(Action<IAsyncResult> callback)
            {
                _callback = callback;
            }

            public bool IsCompleted
            {
                // Reports done only on a pool thread. On any other thread it stays false, so the
                // await calls UnsafeOnCompleted, which moves the resumption onto the pool.
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get { return Thread.CurrentThread.IsThreadPoolThread && _status != TaskStatus.Created; }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public void GetResult()
            {
                // Returns on success, rethrows the stored exception with its original stack trace
                // on fault, and throws NotSupportedException if nothing has completed yet.
                if (_status == TaskStatus.RanToCompletion)
                    return;

                if (_status == TaskStatus.Faulted)
                    ExceptionDispatchInfo.Capture(_exception).Throw();

                throw new NotSupportedException();
            }

            void INotifyCompletion.OnCompleted(Action continuation)
            {
                ExecuteOrContinueOnCompleted(ref _continuation, continuation);
            }

            void ICriticalNotifyCompletion.UnsafeOnCompleted(Action continuation)
            {
                ExecuteOrContinueOnCompleted(ref _continuation, continuation);
            }

            internal void OnResult(IAsyncResult ar)
            {
                // OnResult can be reached twice, from the completion callback and from the
                // synchronous-completion check. The atomic swap lets only the first caller run the
                // End call.
                var callback = Interlocked.Exchange(ref _callback, null);
                if (callback == null)
                    return;

                try
                {
                    // An exception from the End call is caught and stored instead of escaping on
                    // the completing thread, and GetResult rethrows it.
                    callback(ar);
                    _status = TaskStatus.RanToCompletion;
                }
                catch (Exception ex)
                {
                    _exception = ex;
                    _status = TaskStatus.Faulted;
                }

                // Status is written before the sentinel is published, so a continuation registered
                // after this swap finds a finished result. Null here means nobody awaits yet, and
                // the later registration runs the continuation itself.
                var continuation = Interlocked.Exchange(ref _continuation, s_completedSentinel);
                if (continuation != null)
                {
                    // Resumes on the pool: a completion arriving on another thread queues the
                    // continuation instead of running it inline.
                    if (!Thread.CurrentThread.IsThreadPoolThread)
                        ThreadPool.UnsafeQueueUserWorkItem(s_invokeActionDelegate, continuation);
                    else
                        continuation();
                }
            }

            /// <summary>
            /// Completion entry for the Begin calls. AsyncState must be this awaiter type, or the
            /// cast throws.
            /// </summary>
            internal static void OnCallback(IAsyncResult ar)
            {
                ((AsyncResultAwaiter)ar.AsyncState).OnResult(ar);
            }
        }

        // async result awaiter for value type
        public class AsyncResultAwaiter<T> : ICriticalNotifyCompletion
        {
            private TaskStatus _status;
            private Func<IAsyncResult, T> _callback;
            private Action _continuation;
            /// <summary>
            /// Holds the End call's value, which GetResult returns once the status is
            /// RanToCompletion.
            /// </summary>
            private T _result;
            private Exception _exception;

            internal AsyncResultAwaiter(Func<IAsyncResult, T> callback)
            {
                _callback = callback;
            }

            public bool IsCompleted
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get { return Thread.CurrentThread.IsThreadPoolThread && _status != TaskStatus.Created; }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public T GetResult()
            {
                // Returns the stored value on success, rethrows on fault, and throws
                // NotSupportedException before completion.
                if (_status == TaskStatus.RanToCompletion)
                    return _result;

                if (_status == TaskStatus.Faulted)
                    ExceptionDispatchInfo.Capture(_exception).Throw();

                throw new NotSupportedException();
            }

            void INotifyCompletion.OnCompleted(Action continuation)
            {
                ExecuteOrContinueOnCompleted(ref _continuation, continuation);
            }

            void ICriticalNotifyCompletion.UnsafeOnCompleted(Action continuation)
            {
                ExecuteOrContinueOnCompleted(ref _continuation, continuation);
            }

            internal void OnResult(IAsyncResult ar)
            {
                // The swap lets only the first of the two possible OnResult calls run the End
                // call.
                var callback = Interlocked.Exchange(ref _callback, null);
                if (callback == null)
                    return;

                try
                {
                    // The value is stored before the status changes, so a reader that sees
                    // RanToCompletion gets the value.
                    _result = callback(ar);
                    _status = TaskStatus.RanToCompletion;
                }
                catch (Exception ex)
                {
                    _exception = ex;
                    _status = TaskStatus.Faulted;
                }

                // Publishes the sentinel and takes any continuation that was already waiting, as
                // in the non-generic awaiter.
                var continuation = Interlocked.Exchange(ref _continuation, s_completedSentinel);
                if (continuation != null)
                {
                    if (!Thread.CurrentThread.IsThreadPoolThread)
                        ThreadPool.UnsafeQueueUserWorkItem(s_invokeActionDelegate, continuation);
                    else
                        continuation();
                }
            }

            /// <summary>
            /// AsyncState must hold an awaiter with the same T, or the cast throws.
            /// </summary>
            internal static void OnCallback(IAsyncResult ar)
            {
                ((AsyncResultAwaiter<T>)ar.AsyncState).OnResult(ar);
            }
        }

        // awaitable interface for async result for void type
        public readonly struct AsyncResultAwaitable
        {
            /// <summary>
            /// Hands out the shared awaiter, so a second await of the same value meets a slot that
            /// already holds a registration.
            /// </summary>
            private readonly AsyncResultAwaiter _awaiter;

            internal AsyncResultAwaitable(AsyncResultAwaiter awaiter)
            {
                _awaiter = awaiter;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public AsyncResultAwaiter GetAwaiter()
            {
                return _awaiter;
            }
        }

        // awaitable interface for async result for value type
        public readonly struct AsyncResultAwaitable<T>
        {
            private readonly AsyncResultAwaiter<T> _awaiter;

            internal AsyncResultAwaitable(AsyncResultAwaiter<T> awaiter)
            {
                _awaiter = awaiter;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public AsyncResultAwaiter<T> GetAwaiter()
            {
                return _awaiter;
            }    
        }

        // ConfiguredTaskAwaiter
        public readonly struct ConfiguredThreadAwaiter : ICriticalNotifyCompletion
        {
            /// <summary>
            /// Completion state lives in the wrapped task, so the struct needs no state of its own.
            /// </summary>
            private readonly TaskAwaiter _awaiter;

            internal ConfiguredThreadAwaiter(Task task)
            {
                _awaiter = task.GetAwaiter();
            }

            public bool IsCompleted
            {
                // A finished task counts as complete only on a pool thread, so awaiting from
                // another thread always goes through UnsafeOnCompleted and hops to the pool.
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get { return Thread.CurrentThread.IsThreadPoolThread ? _awaiter.IsCompleted : false; }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public void GetResult()
            {
                // Delegates to TaskAwaiter.GetResult, which throws the task's exception if the
                // task faulted or was cancelled.
                _awaiter.GetResult();
            }

            void INotifyCompletion.OnCompleted(Action continuation)
            {
                // Completion is sampled when the continuation is registered. A task that finishes
                // just after still resumes through the awaiter's own callback.
                ExecuteOrContinueOnCompleted(_awaiter.IsCompleted, _awaiter, continuation);
            }

            void ICriticalNotifyCompletion.UnsafeOnCompleted(Action continuation)
            {
                ExecuteOrContinueOnCompleted(_awaiter.IsCompleted, _awaiter, continuation);
            }
        }

        // ConfiguredTaskAwaiter<T>
        public readonly struct ConfiguredThreadAwaiter<T> : ICriticalNotifyCompletion
        {
            private readonly TaskAwaiter<T> _awaiter;

            internal ConfiguredThreadAwaiter(Task<T> task)
            {
                _awaiter = task.GetAwaiter();
            }

            public bool IsCompleted
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get { return Thread.CurrentThread.IsThreadPoolThread ? _awaiter.IsCompleted : false; }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public T GetResult()
            {
                // Yields the task's value, or throws its exception, through TaskAwaiter.GetResult.
                return _awaiter.GetResult();
            }

            void INotifyCompletion.OnCompleted(Action continuation)
            {
                // Same routing as the non-generic wrapper: run now if done, otherwise wait, and
                // resume on the pool either way.
                ExecuteOrContinueOnCompleted(_awaiter.IsCompleted, _awaiter, continuation);
            }

            void ICriticalNotifyCompletion.UnsafeOnCompleted(Action continuation)
            {
                ExecuteOrContinueOnCompleted(_awaiter.IsCompleted, _awaiter, continuation);
            }
        }

        // ConfiguredTaskAwaitable
        public readonly struct ConfiguredThreadAwaitable
        {
            private readonly ConfiguredThreadAwaiter _awaiter;

            internal ConfiguredThreadAwaitable(Task task)
            {
                // Builds the awaiter at construction, so every GetAwaiter call returns a copy tied
                // to the same task.
                _awaiter = new ConfiguredThreadAwaiter(task);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public ConfiguredThreadAwaiter GetAwaiter()
            {
                return _awaiter;
            }
        }

        // ConfiguredTaskAwaitable<T>
        public readonly struct ConfiguredThreadAwaitable<T>
        {
            private readonly ConfiguredThreadAwaiter<T> _awaiter;

            internal ConfiguredThreadAwaitable(Task<T> task)
            {
                // Builds the awaiter at construction, so every GetAwaiter call returns a copy tied
                // to the same task.
                _awaiter = new ConfiguredThreadAwaiter<T>(task);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public ConfiguredThreadAwaiter<T> GetAwaiter()
            {
                return _awaiter;
            }
        }

        // Task<T>.ConfiguredThread()
        public static ConfiguredThreadAwaitable<T> ConfiguredThread<T>(this Task<T> task)
        {
            // Used as await task.ConfiguredThread(); it yields the task's value, and code after
            // the await runs on a thread-pool thread.
            return new ConfiguredThreadAwaitable<T>(task);
        }

        // Task.ConfiguredThread()
        public static ConfiguredThreadAwaitable ConfiguredThread(this Task task)
        {
            // The same as the generic overload, for a task without a value.
            return new ConfiguredThreadAwaitable(task);
        }
    }
}
