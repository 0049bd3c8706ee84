// Stand-in for Unity.UIWidgets.Redux (Store, Dispatcher, Reducer, Middleware, ReduxLogging,
// StoreProvider, StoreConnector): a store keeps one state, a dispatched action runs through the
// middleware to the reducer, and the store's listeners (the connectors) hear the new state.
using System;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.widgets;

namespace Unity.UIWidgets.Redux
{
    public delegate State Reducer<State>(State previousState, object action);

    public delegate Func<Func<object, object>, Func<object, object>> Middleware<State>(Store<State> store);

    public delegate void StateChangedHandler<State>(State action);

    public class Dispatcher
    {
        readonly Func<object, object> _dispatch;

        public Dispatcher(Func<object, object> dispatch)
        {
            _dispatch = dispatch;
        }

        public object dispatch(object action)
        {
            return _dispatch(action);
        }

        public T dispatch<T>(object action)
        {
            return (T)_dispatch(action);
        }
    }

    public class Store<State>
    {
        public StateChangedHandler<State> stateChanged;

        readonly Reducer<State> _reducer;
        readonly Dispatcher _dispatcher;
        State _state;

        public Store(Reducer<State> reducer, State initialState = default(State), params Middleware<State>[] middleware)
        {
            _reducer = reducer;
            _state = initialState;
            Func<object, object> dispatch = innerDispatch;
            if (middleware != null)
            {
                for (int i = middleware.Length - 1; i >= 0; i--)
                    dispatch = middleware[i](this)(dispatch);
            }
            _dispatcher = new Dispatcher(dispatch);
        }

        public Dispatcher dispatcher
        {
            get { return _dispatcher; }
        }

        public State getState()
        {
            return _state;
        }

        object innerDispatch(object action)
        {
            _state = _reducer(_state, action);
            stateChanged?.Invoke(_state);
            return action;
        }
    }

    public static class ReduxLogging
    {
        /// <summary>Logs each action and the state it leads to.</summary>
        public static Middleware<State> create<State>()
        {
            return store => next => action =>
            {
                var result = next(action);
                UnityEngine.Debug.Log(string.Format("action: {0}; new state: {1}", action, store.getState()));
                return result;
            };
        }
    }

    public class StoreProvider<State> : SingleChildWidget
    {
        public readonly Store<State> store;

        public StoreProvider(Store<State> store = null, Widget child = null, Key key = null) : base(key, child)
        {
            this.store = store;
        }

        public static Store<State> of(BuildContext context)
        {
            var provider = context.ancestorWidgetOfExactType(typeof(StoreProvider<State>)) as StoreProvider<State>;
            if (provider == null)
                throw new InvalidOperationException("No StoreProvider<" + typeof(State).Name + "> above this widget.");
            return provider.store;
        }
    }

    public delegate ViewModel StoreConverter<State, ViewModel>(State state);

    public delegate Widget ViewModelBuilder<ViewModel>(BuildContext context, ViewModel viewModel, Dispatcher dispatcher);

    public delegate bool ShouldRebuildCallback<ViewModel>(ViewModel previous, ViewModel current);

    /// <summary>Builds from a view model that its converter makes from the store's state, and builds
    /// again each time the state changes (unless pure and the view model is equal, or shouldRebuild
    /// says no).</summary>
    public class StoreConnector<State, ViewModel> : StatefulWidget
    {
        public readonly ViewModelBuilder<ViewModel> builder;
        public readonly StoreConverter<State, ViewModel> converter;
        public readonly ShouldRebuildCallback<ViewModel> shouldRebuild;
        public readonly bool pure;

        public StoreConnector(ViewModelBuilder<ViewModel> builder = null,
            StoreConverter<State, ViewModel> converter = null,
            ShouldRebuildCallback<ViewModel> shouldRebuild = null,
            bool pure = false,
            Key key = null) : base(key)
        {
            this.builder = builder;
            this.converter = converter;
            this.shouldRebuild = shouldRebuild;
            this.pure = pure;
        }

        public override widgets.State createState()
        {
            return new StoreConnectorState();
        }

        class StoreConnectorState : State<StoreConnector<State, ViewModel>>
        {
            Store<State> _store;
            ViewModel _latest;

            public override void initState()
            {
                base.initState();
                _store = StoreProvider<State>.of(context);
                _latest = widget.converter(_store.getState());
                _store.stateChanged += handleStateChanged;
            }

            public override void dispose()
            {
                _store.stateChanged -= handleStateChanged;
                base.dispose();
            }

            void handleStateChanged(State state)
            {
                var previous = _latest;
                _latest = widget.converter(state);
                if (widget.pure && Equals(previous, _latest))
                    return;
                if (widget.shouldRebuild != null && !widget.shouldRebuild(previous, _latest))
                    return;
                setState();
            }

            public override Widget build(BuildContext context)
            {
                return widget.builder(context, _latest, _store.dispatcher);
            }
        }
    }
}
