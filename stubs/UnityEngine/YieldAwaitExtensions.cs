// Part of the Unity engine stand-in (Unity itself has no such thing; the game relies on an await-for-coroutines helper):
// GetAwaiter for yield instructions, CustomYieldInstruction, AsyncOperation and IEnumerator, so that
// `await new WaitUntil(...)`, `await new WaitForSeconds(x)`, `await op`, `await routine` compile and resume on the
// player loop (the wait runs as a coroutine of the stand-in engine; the continuation runs on the main thread).
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class YieldAwaitExtensions
    {
        public static InstructionAwaiter GetAwaiter(this YieldInstruction instruction) => new InstructionAwaiter(instruction);
        public static InstructionAwaiter GetAwaiter(this CustomYieldInstruction instruction) => new InstructionAwaiter(instruction);
        public static InstructionAwaiter GetAwaiter(this AsyncOperation operation) => new InstructionAwaiter(operation);
        public static InstructionAwaiter GetAwaiter(this IEnumerator routine) => new InstructionAwaiter(routine, true);
    }

    public sealed class InstructionAwaiter : ICriticalNotifyCompletion
    {
        // An awaiter is awaitable itself (`await new WaitUntil(..).GetAwaiter()`).
        public InstructionAwaiter GetAwaiter() => this;

        readonly object m_Instruction;
        readonly bool m_IsRoutine;
        Coroutine m_Coroutine;

        internal InstructionAwaiter(object instruction, bool isRoutine = false)
        {
            m_Instruction = instruction;
            m_IsRoutine = isRoutine;
        }

        public bool IsCompleted
        {
            get
            {
                switch (m_Instruction)
                {
                    case null: return false;
                    case AwaitExtensions.WaitForUpdate _: return false;
                    case AsyncOperation op: return op.isDone;
                    case Coroutine c: return c.m_Done;
                    case CustomYieldInstruction cy when !m_IsRoutine: return !cy.keepWaiting;
                    default: return false;
                }
            }
        }

        IEnumerator Once()
        {
            // WaitForUpdate never keeps waiting: as a plain yield it resumes on the next frame
            yield return m_Instruction is AwaitExtensions.WaitForUpdate ? null : m_Instruction;
        }

        public void OnCompleted(Action continuation) => UnsafeOnCompleted(continuation);

        public void UnsafeOnCompleted(Action continuation)
        {
            IEnumerator routine = m_IsRoutine ? (IEnumerator)m_Instruction : Once();
            void Start() => m_Coroutine = StandInEngine.StartEngineCoroutine(routine, continuation);
            if (StandInEngine.IsMainThread) Start();
            else StandInEngine.SynchronizationContext.Post(_ => Start(), null);
        }

        public void GetResult()
        {
            if (m_Coroutine?.m_Error != null) ExceptionDispatchInfo.Capture(m_Coroutine.m_Error).Throw();
        }
    }
}
