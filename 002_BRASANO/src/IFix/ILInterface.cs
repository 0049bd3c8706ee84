    /*
     * Connects an IFix VirtualMachine to ordinary .NET types. ILFixDynamicMethodWrapper pairs a
     * virtual machine with a method id and an object. ILFixInterfaceBridge extends AnonymousStorey
     * and implements enumerator, enumerable, disposable and async-state-machine interfaces for
     * several element types. It keeps the 18 method ids its constructor receives, after the base
     * constructor has taken the remaining arguments. Its two Ref methods write out specific
     * generic calls on the async method builders, with the bridge as the state machine type.
     */
    using IFix.Core;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    namespace IFix
    {
        /// <summary>
        /// Stores the VirtualMachine, method id and object given to its constructor. The static
        /// wrapperArray starts as an empty array and is shared by all code in the process.
        /// </summary>
        public class ILFixDynamicMethodWrapper
        {
            VirtualMachine virtualMachine;
            int methodId;
            object anonObj;
            public static ILFixDynamicMethodWrapper[] wrapperArray = new ILFixDynamicMethodWrapper[] {
            };
            public ILFixDynamicMethodWrapper(VirtualMachine virtualMachine, int methodId, object anonObj)
            {
                this.virtualMachine = virtualMachine;
                this.methodId = methodId;
                this.anonObj = anonObj;
            }
        }
        public partial class ILFixInterfaceBridge : AnonymousStorey, IEnumerator<object>, IEnumerator, IDisposable, IAsyncStateMachine, IEnumerable<SharpNav.Geometry.Triangle3>, IEnumerator<SharpNav.Geometry.Triangle3>, IEnumerable, IEnumerable<Brivario.Path.FinderPoint>, IEnumerator<Brivario.Path.FinderPoint>, IEnumerable<SharpNav.CompactSpan>, IEnumerator<SharpNav.CompactSpan>, IEnumerable<GameEngine.Data.Client.ItemSource>, IEnumerator<GameEngine.Data.Client.ItemSource>, IEnumerable<Unihan.CharStroke>, IEnumerator<Unihan.CharStroke>{
            /// <summary>
            /// methodId_0 through methodId_17 copy methodIdArray in index order and are set only in
            /// the constructor.
            /// </summary>
            int methodId_0;
            int methodId_1;
            int methodId_2;
            int methodId_3;
            int methodId_4;
            int methodId_5;
            int methodId_6;
            int methodId_7;
            int methodId_8;
            int methodId_9;
            int methodId_10;
            int methodId_11;
            int methodId_12;
            int methodId_13;
            int methodId_14;
            int methodId_15;
            int methodId_16;
            int methodId_17;
            /// <summary>
            /// The AnonymousStorey base constructor runs with fieldNum, fieldTypes, typeIndex,
            /// vTable and virtualMachine before this body, so it completes even when the length
            /// check below throws.
            /// </summary>
            public ILFixInterfaceBridge(int fieldNum, int[] fieldTypes, int typeIndex, int[] vTable, int[] methodIdArray, VirtualMachine virtualMachine) : base(fieldNum, fieldTypes, typeIndex, vTable, virtualMachine)
            {
                // Exactly 18 ids are required, one per field. A 17- or 19-element array throws
                // before any field is written, and a null array fails on Length.
                if (methodIdArray.Length != 18)
                {
                    throw new Exception("invalid length of methodId array");
                }
                this.methodId_0 = methodIdArray[0];
                this.methodId_1 = methodIdArray[1];
                this.methodId_2 = methodIdArray[2];
                this.methodId_3 = methodIdArray[3];
                this.methodId_4 = methodIdArray[4];
                this.methodId_5 = methodIdArray[5];
                this.methodId_6 = methodIdArray[6];
                this.methodId_7 = methodIdArray[7];
                this.methodId_8 = methodIdArray[8];
                this.methodId_9 = methodIdArray[9];
                this.methodId_10 = methodIdArray[10];
                this.methodId_11 = methodIdArray[11];
                this.methodId_12 = methodIdArray[12];
                this.methodId_13 = methodIdArray[13];
                this.methodId_14 = methodIdArray[14];
                this.methodId_15 = methodIdArray[15];
                this.methodId_16 = methodIdArray[16];
                this.methodId_17 = methodIdArray[17];
            }

             /// <summary>
             /// Each group of locals names one closed AwaitUnsafeOnCompleted instantiation with
             /// this bridge as the state machine type. The awaiter types are TaskAwaiter,
             /// TaskAwaiter&lt;RenderTexture&gt;, TaskAwaiter&lt;float&gt; and
             /// TaskAwaiter&lt;HttpListenerContext&gt;, on void, Task or Task&lt;T&gt; builders.
             /// This places each of those instantiations in the built code.
             /// </summary>
             public void RefAwaitUnsafeOnCompleteMethod()
            {
                // The arguments carry no real state: the state machine reference is null, and
                // every awaiter and builder is a default value.
                ILFixInterfaceBridge parameter_1 = null;
                TaskAwaiter parameter_2 = default(TaskAwaiter);
                AsyncVoidMethodBuilder parameter_3 = default(AsyncVoidMethodBuilder);
                parameter_3.AwaitUnsafeOnCompleted<TaskAwaiter, ILFixInterfaceBridge>(ref  parameter_2, ref  parameter_1);
                TaskAwaiter<RenderTexture> parameter_4 = default(TaskAwaiter<RenderTexture>);
                AsyncTaskMethodBuilder<RenderTexture> parameter_5 = default(AsyncTaskMethodBuilder<RenderTexture>);
                parameter_5.AwaitUnsafeOnCompleted<TaskAwaiter<RenderTexture>, ILFixInterfaceBridge>(ref  parameter_4, ref  parameter_1);
                TaskAwaiter<RenderTexture> parameter_6 = default(TaskAwaiter<RenderTexture>);
                AsyncTaskMethodBuilder parameter_7 = default(AsyncTaskMethodBuilder);
                parameter_7.AwaitUnsafeOnCompleted<TaskAwaiter<RenderTexture>, ILFixInterfaceBridge>(ref  parameter_6, ref  parameter_1);
                TaskAwaiter<float> parameter_8 = default(TaskAwaiter<float>);
                AsyncTaskMethodBuilder parameter_9 = default(AsyncTaskMethodBuilder);
                parameter_9.AwaitUnsafeOnCompleted<TaskAwaiter<float>, ILFixInterfaceBridge>(ref  parameter_8, ref  parameter_1);
                TaskAwaiter<float> parameter_10 = default(TaskAwaiter<float>);
                AsyncTaskMethodBuilder<float> parameter_11 = default(AsyncTaskMethodBuilder<float>);
                parameter_11.AwaitUnsafeOnCompleted<TaskAwaiter<float>, ILFixInterfaceBridge>(ref  parameter_10, ref  parameter_1);
                TaskAwaiter<HttpListenerContext> parameter_12 = default(TaskAwaiter<HttpListenerContext>);
                AsyncVoidMethodBuilder parameter_13 = default(AsyncVoidMethodBuilder);
                parameter_13.AwaitUnsafeOnCompleted<TaskAwaiter<HttpListenerContext>, ILFixInterfaceBridge>(ref  parameter_12, ref  parameter_1);
            }
            /// <summary>
            /// Names Start with the bridge as the state machine type. It does so for the
            /// non-generic Task builder, the void builder, and Task builders over float,
            /// RenderTexture and SharpNav.Geometry.Vector3[].
            /// </summary>
            public void RefAsyncBuilderStartMethod()
            {
                ILFixInterfaceBridge parameter_1 = null;
                AsyncTaskMethodBuilder parameter_2 = default(AsyncTaskMethodBuilder);
                parameter_2.Start<ILFixInterfaceBridge>(ref  parameter_1);
                AsyncVoidMethodBuilder parameter_3 = default(AsyncVoidMethodBuilder);
                parameter_3.Start<ILFixInterfaceBridge>(ref  parameter_1);
                AsyncTaskMethodBuilder<float> parameter_4 = default(AsyncTaskMethodBuilder<float>);
                parameter_4.Start<ILFixInterfaceBridge>(ref  parameter_1);
                AsyncTaskMethodBuilder<RenderTexture> parameter_5 = default(AsyncTaskMethodBuilder<RenderTexture>);
                parameter_5.Start<ILFixInterfaceBridge>(ref  parameter_1);
                AsyncTaskMethodBuilder<SharpNav.Geometry.Vector3[]> parameter_6 = default(AsyncTaskMethodBuilder<SharpNav.Geometry.Vector3[]>);
                parameter_6.Start<ILFixInterfaceBridge>(ref  parameter_1);
            }
        }
    }
