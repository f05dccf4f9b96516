    using System;

    // Native structures that Module names. The engine owns their layout; the library only passes
    // pointers to them, except _xo_tm, which ConvertDateTimeToXoTm fills on the caller's stack.
    internal struct XM_Tree { }
    internal struct _damobj_tableW { }
    internal struct _damobj_columnW { }
    internal struct _damobj_statW { }
    internal struct _damobj_fkeyW { }
    internal struct _damobj_procW { }
    internal struct _damobj_proc_columnW { }
    internal struct xo_type { }
    internal struct net_connection_struct { }
    internal struct net_scalar_functions_struct { }
    internal struct cf { }
    internal struct cb { }

    /// <summary>
    /// The native time structure: ten 32-bit fields, seconds first (see ConvertDateTimeToXoTm).
    /// </summary>
    internal struct _xo_tm
    {
        public Int32 tm_sec, tm_min, tm_hour, tm_mday, tm_mon, tm_year, tm_wday, tm_yday, tm_isdst, tm_frac;
    }
