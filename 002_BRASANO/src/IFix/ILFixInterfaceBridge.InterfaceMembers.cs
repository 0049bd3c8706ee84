/*
 * Implements the iterator, enumerable, disposable and async state machine interfaces on
 * ILFixInterfaceBridge by sending each member to the virtual machine. Each member calls
 * virtualMachine.Execute with its own methodId field and the bridge itself, plus its argument
 * where it has one. It casts the returned object to the member's type, and members that return
 * nothing discard the result. The ids are read from fields on every call, so each slot must hold
 * its id before its member is used.
 */
using IFix.Core;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace IFix
{
    /// <summary>
    /// The interface members of ILFixInterfaceBridge: each one runs the patch method whose id the
    /// constructor stored in the slot of the same order.
    /// </summary>
    public partial class ILFixInterfaceBridge
    {
        /// <summary>
        /// IEnumerator&lt;object&gt;.Current and IEnumerator.Current are separate members with
        /// separate slots, 0 and 3, so the patch can answer each one differently.
        /// </summary>
        object IEnumerator<object>.Current => virtualMachine.Execute(methodId_0, this);
        bool IEnumerator.MoveNext() => (bool)virtualMachine.Execute(methodId_1, this);
        void IEnumerator.Reset() => virtualMachine.Execute(methodId_2, this);
        object IEnumerator.Current => virtualMachine.Execute(methodId_3, this);
        void System.IDisposable.Dispose() => virtualMachine.Execute(methodId_4, this);
        /// <summary>
        /// IAsyncStateMachine.MoveNext uses slot 5 and returns nothing. IEnumerator.MoveNext uses
        /// slot 1, and its result is unboxed to bool.
        /// </summary>
        void IAsyncStateMachine.MoveNext() => virtualMachine.Execute(methodId_5, this);
        /// <summary>
        /// The state machine given here reaches the patch method as its one argument after the
        /// bridge.
        /// </summary>
        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine) => virtualMachine.Execute(methodId_6, this, stateMachine);
        IEnumerator<SharpNav.Geometry.Triangle3> IEnumerable<SharpNav.Geometry.Triangle3>.GetEnumerator() => (IEnumerator<SharpNav.Geometry.Triangle3>)virtualMachine.Execute(methodId_7, this);
        SharpNav.Geometry.Triangle3 IEnumerator<SharpNav.Geometry.Triangle3>.Current => (SharpNav.Geometry.Triangle3)virtualMachine.Execute(methodId_8, this);
        IEnumerator IEnumerable.GetEnumerator() => (IEnumerator)virtualMachine.Execute(methodId_9, this);
        IEnumerator<Brivario.Path.FinderPoint> IEnumerable<Brivario.Path.FinderPoint>.GetEnumerator() => (IEnumerator<Brivario.Path.FinderPoint>)virtualMachine.Execute(methodId_10, this);
        Brivario.Path.FinderPoint IEnumerator<Brivario.Path.FinderPoint>.Current => (Brivario.Path.FinderPoint)virtualMachine.Execute(methodId_11, this);
        IEnumerator<SharpNav.CompactSpan> IEnumerable<SharpNav.CompactSpan>.GetEnumerator() => (IEnumerator<SharpNav.CompactSpan>)virtualMachine.Execute(methodId_12, this);
        SharpNav.CompactSpan IEnumerator<SharpNav.CompactSpan>.Current => (SharpNav.CompactSpan)virtualMachine.Execute(methodId_13, this);
        IEnumerator<GameEngine.Data.Client.ItemSource> IEnumerable<GameEngine.Data.Client.ItemSource>.GetEnumerator() => (IEnumerator<GameEngine.Data.Client.ItemSource>)virtualMachine.Execute(methodId_14, this);
        GameEngine.Data.Client.ItemSource IEnumerator<GameEngine.Data.Client.ItemSource>.Current => (GameEngine.Data.Client.ItemSource)virtualMachine.Execute(methodId_15, this);
        IEnumerator<Unihan.CharStroke> IEnumerable<Unihan.CharStroke>.GetEnumerator() => (IEnumerator<Unihan.CharStroke>)virtualMachine.Execute(methodId_16, this);
        Unihan.CharStroke IEnumerator<Unihan.CharStroke>.Current => (Unihan.CharStroke)virtualMachine.Execute(methodId_17, this);
    }
}
