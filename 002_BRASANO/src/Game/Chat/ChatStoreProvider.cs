/*
 * Holds one lazily created Redux store for chat, whose state object is a ChatStoreAction.
 * Dispatching a ChatDispatch replaces the whole state with a fresh ChatStoreAction built from its
 * dispatchData. Any other action leaves the state as it was.
 */
using System;
using Unity.UIWidgets;
using Unity.UIWidgets.Redux;

namespace Game.Chat
{
    public static class ChatStoreProvider
    {
        private static Store<ChatStoreAction> _store;

        /// <summary>
        /// Built on the first read, with an empty initial state and the logging middleware. Every
        /// later read returns that same instance.
        /// </summary>
        public static Store<ChatStoreAction> Store
        {
            get
            {
                if (_store != null)
                {
                    return _store;
                }


                _store = new Store<ChatStoreAction>(Reduce, new ChatStoreAction(), new[]
                      {ReduxLogging.create<ChatStoreAction>()});
                return _store;
            }
        }

        public static ChatStoreAction Reduce(ChatStoreAction state, object action)
        {
            var dis = (action as ChatDispatch);
            if (dis == null)
            {
                return state;
            }

            // A new object is made each time and stamped with the current Time.time, so
            // dispatching the same data twice still yields two distinct states.
            return new ChatStoreAction(dis.dispatchData);
        }
    }

    [Serializable]
    public class ChatStoreAction
    {
        public ChatStoreState state;

        public ChatShareData shareData;

        public ChatUpLoadData upLoadData;

        public float time = UnityEngine.Time.time;

        public ChatStoreAction()
        {
            time = UnityEngine.Time.time;
        }

        public ChatStoreAction(ChatDispatchData data)
        {
            time = UnityEngine.Time.time;
            state = data.state;
            shareData = data.shareData;
            upLoadData = data.upLoadData;
        }
    }

    [Serializable]
    public class ChatDispatch
    {
        /// <summary>
        /// The default payload is an UpdateMsg with no share data, so a bare new ChatDispatch() is
        /// already a usable message update.
        /// </summary>
        public ChatDispatchData dispatchData = new ChatDispatchData()
        {
            shareData = null,
            state = ChatStoreState.UpdateMsg
        };

    }

    public class ChatDispatchData
    {
        public ChatStoreState state;

        public ChatShareData shareData;

        public ChatUpLoadData upLoadData;
    }
}
