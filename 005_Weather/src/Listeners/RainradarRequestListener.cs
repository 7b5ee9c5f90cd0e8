/*
 * Tracks the outcome of a Glide image load in a three-valued state that starts as LOADING. Glide's
 * failure and success callbacks set it to FAILED or OK, and callers poll it with LoadingState or
 * overwrite it with SetState. Both callbacks return false, so Glide still runs its own handling
 * for the target afterwards.
 */
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Target;
using System;
using static Bumptech.Glide.Load.DataSource;
using Object = Java.Lang.Object;

namespace Weather.Listeners
{
    internal class RainradarRequestListener : Java.Lang.Object, IRequestListener
    {

        public enum loading_state
        {
            LOADING,
            FAILED,
            OK
        }

        private loading_state state;

        public RainradarRequestListener()
        {
            state = loading_state.LOADING;
        }

        public void SetState(loading_state instate)
        {
            state = instate;
        }

        public bool OnLoadFailed(GlideException p0, Object p1, ITarget p2, bool p3)
        {
            state = loading_state.FAILED;
            return false;
        }

        public loading_state LoadingState()
        {
            return state;
        }

        public bool OnResourceReady(Object p0, Object p1, ITarget p2, Bumptech.Glide.Load.DataSource p3, bool p4)
        {
            state = loading_state.OK;
            return false;
        }
    }
}
