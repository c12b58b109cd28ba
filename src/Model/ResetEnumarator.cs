/*
 * Makes a sequence restartable by keeping the factory that creates its enumerator. The constructor
 * calls the factory once, and MoveNext and Current pass through to that enumerator. Reset asks the
 * factory for a fresh enumerator rather than rewinding the old one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    public class ResetEnumarator<T> : IEnumerator<T>
    {
        private IEnumerator<T> enumator;
        private Func<IEnumerator<T>> build;

        public ResetEnumarator(Func<IEnumerator<T>> func)
        {
            build = func;
            enumator = func();
        }

        public bool MoveNext()
        {
            return enumator.MoveNext();
        }

        public T Current
        {
            get { return enumator.Current; }
        }

        public void Reset()
        {
            // Replaces the enumerator instead of calling its Reset, so a restart repeats the
            // values only if the factory yields the same sequence on each call.
            enumator = build();
        }

        object IEnumerator.Current => Current;


        /// <summary>
        /// make Enumarator resetable
        /// </summary>
        /// <typeparam name="T">ienumator Type</typeparam>
        /// <param name="func"></param>
        /// <returns></returns>
        public static ResetEnumarator<T> Make(Func<IEnumerator<T>> func)
        {
            return new ResetEnumarator<T>(func);
        }


        public static ResetEnumarator<T> Make<T1>(Func<T1, IEnumerator<T>> func, T1 a1)
        {
            // The closure captures a1, so every Reset calls func with the same argument.
            return new ResetEnumarator<T>(() =>
            {
                return func(a1);
            });
        }


        public void Dispose()
        {
            enumator = null;
        }
    }

   
}
