// Stand-in for db4o's object container interface (Db4objects.Db4o.IObjectContainer): only the
// members that StolniTenis calls.
using System;
using System.Collections.Generic;

namespace Db4objects.Db4o
{
    public interface IObjectContainer : IDisposable
    {
        IList<T> Query<T>();

        IList<T> Query<T>(Predicate<T> match);

        void Store(object obj);

        void Delete(object obj);

        void Commit();

        bool Close();
    }
}
