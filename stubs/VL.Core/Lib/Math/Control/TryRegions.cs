// Stands in for VL.Lib.Control of the VL core library: the stateful try, try-catch and try-catch-finally regions.
using System;

namespace VL.Lib.Control
{
    /// <summary>
    /// Holds the state of a stateful try region: made by Create on first use or when asked to re-initialize,
    /// thrown away (and disposed) when the region fails, so that the next update makes it anew.
    /// </summary>
    public abstract class TryStatefulBase<TState> : IDisposable where TState : class
    {
        protected TState State;

        protected void Ensure(Func<TState> create, bool reInitialize)
        {
            if (reInitialize)
                Reset();
            if (State == null)
                State = create();
        }

        protected void Reset()
        {
            (State as IDisposable)?.Dispose();
            State = null;
        }

        public void Dispose() => Reset();
    }

    /// <summary>Runs Try on the state; when it throws, the outputs are the defaults and Success is false.</summary>
    public sealed class TryStateful<TState> : TryStatefulBase<TState> where TState : class
    {
        public T1 Update<T1>(Func<TState> create, Func<TState, Tuple<TState, T1>> @try, T1 defaultOutput, bool reInitialize, out bool success, out string errorMessage)
        {
            try
            {
                Ensure(create, reInitialize);
                var result = @try(State);
                State = result.Item1;
                success = true;
                errorMessage = "";
                return result.Item2;
            }
            catch (Exception e)
            {
                Reset();
                success = false;
                errorMessage = e.Message;
                return defaultOutput;
            }
        }
    }

    /// <summary>Runs Try on the state; when it throws, Catch gets the state and the exception and gives the outputs.</summary>
    public sealed class TryCatchStateful<TState> : TryStatefulBase<TState> where TState : class
    {
        internal Tuple<TState, T1> Run<T1>(Func<TState> create, Func<TState, Tuple<TState, T1>> @try, Func<TState, Exception, Tuple<TState, T1>> @catch, bool reInitialize)
        {
            Tuple<TState, T1> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            State = result.Item1;
            return result;
        }

        public T1 Update<T1>(Func<TState> create, Func<TState, Tuple<TState, T1>> @try, Func<TState, Exception, Tuple<TState, T1>> @catch, bool reInitialize)
            => Run(create, @try, @catch, reInitialize).Item2;
    }

    /// <summary>As TryCatch; then Finally gets the state and those outputs and gives the final ones.</summary>
    public sealed class TryCatchFinallyStateful<TState> : TryStatefulBase<TState> where TState : class
    {
        private Tuple<TState, U1> Run<T1, U1>(Func<TState> create, Func<TState, Tuple<TState, T1>> @try, Func<TState, Exception, Tuple<TState, T1>> @catch, Func<TState, T1, Tuple<TState, U1>> @finally, bool reInitialize)
        {
            Tuple<TState, T1> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            var final = @finally(result.Item1, result.Item2);
            State = final.Item1;
            return final;
        }

        public U1 Update<T1, U1>(Func<TState> create, Func<TState, Tuple<TState, T1>> @try, Func<TState, Exception, Tuple<TState, T1>> @catch, Func<TState, T1, Tuple<TState, U1>> @finally, bool reInitialize)
            => Run(create, @try, @catch, @finally, reInitialize).Item2;
    }

    /// <summary>Runs Try on the state; when it throws, the outputs are the defaults and Success is false.</summary>
    public sealed class TryStateful2<TState> : TryStatefulBase<TState> where TState : class
    {
        public void Update<T1, T2>(Func<TState> create, Func<TState, Tuple<TState, T1, T2>> @try, T1 default1, out T1 output1, T2 default2, out T2 output2, bool reInitialize, out bool success, out string errorMessage)
        {
            try
            {
                Ensure(create, reInitialize);
                var result = @try(State);
                State = result.Item1;
                output1 = result.Item2;
                output2 = result.Item3;
                success = true;
                errorMessage = "";
            }
            catch (Exception e)
            {
                Reset();
                output1 = default1;
                output2 = default2;
                success = false;
                errorMessage = e.Message;
            }
        }
    }

    /// <summary>Runs Try on the state; when it throws, Catch gets the state and the exception and gives the outputs.</summary>
    public sealed class TryCatchStateful2<TState> : TryStatefulBase<TState> where TState : class
    {
        internal Tuple<TState, T1, T2> Run<T1, T2>(Func<TState> create, Func<TState, Tuple<TState, T1, T2>> @try, Func<TState, Exception, Tuple<TState, T1, T2>> @catch, bool reInitialize)
        {
            Tuple<TState, T1, T2> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            State = result.Item1;
            return result;
        }

        public void Update<T1, T2>(Func<TState> create, Func<TState, Tuple<TState, T1, T2>> @try, Func<TState, Exception, Tuple<TState, T1, T2>> @catch, bool reInitialize, out T1 output1, out T2 output2)
        {
            var result = Run(create, @try, @catch, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
        }
    }

    /// <summary>As TryCatch; then Finally gets the state and those outputs and gives the final ones.</summary>
    public sealed class TryCatchFinallyStateful2<TState> : TryStatefulBase<TState> where TState : class
    {
        private Tuple<TState, U1, U2> Run<T1, T2, U1, U2>(Func<TState> create, Func<TState, Tuple<TState, T1, T2>> @try, Func<TState, Exception, Tuple<TState, T1, T2>> @catch, Func<TState, T1, T2, Tuple<TState, U1, U2>> @finally, bool reInitialize)
        {
            Tuple<TState, T1, T2> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            var final = @finally(result.Item1, result.Item2, result.Item3);
            State = final.Item1;
            return final;
        }

        public void Update<T1, T2, U1, U2>(Func<TState> create, Func<TState, Tuple<TState, T1, T2>> @try, Func<TState, Exception, Tuple<TState, T1, T2>> @catch, Func<TState, T1, T2, Tuple<TState, U1, U2>> @finally, bool reInitialize, out U1 output1, out U2 output2)
        {
            var result = Run(create, @try, @catch, @finally, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
        }
    }

    /// <summary>Runs Try on the state; when it throws, the outputs are the defaults and Success is false.</summary>
    public sealed class TryStateful3<TState> : TryStatefulBase<TState> where TState : class
    {
        public void Update<T1, T2, T3>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3>> @try, T1 default1, out T1 output1, T2 default2, out T2 output2, T3 default3, out T3 output3, bool reInitialize, out bool success, out string errorMessage)
        {
            try
            {
                Ensure(create, reInitialize);
                var result = @try(State);
                State = result.Item1;
                output1 = result.Item2;
                output2 = result.Item3;
                output3 = result.Item4;
                success = true;
                errorMessage = "";
            }
            catch (Exception e)
            {
                Reset();
                output1 = default1;
                output2 = default2;
                output3 = default3;
                success = false;
                errorMessage = e.Message;
            }
        }
    }

    /// <summary>Runs Try on the state; when it throws, Catch gets the state and the exception and gives the outputs.</summary>
    public sealed class TryCatchStateful3<TState> : TryStatefulBase<TState> where TState : class
    {
        internal Tuple<TState, T1, T2, T3> Run<T1, T2, T3>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3>> @catch, bool reInitialize)
        {
            Tuple<TState, T1, T2, T3> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            State = result.Item1;
            return result;
        }

        public void Update<T1, T2, T3>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3>> @catch, bool reInitialize, out T1 output1, out T2 output2, out T3 output3)
        {
            var result = Run(create, @try, @catch, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
            output3 = result.Item4;
        }
    }

    /// <summary>As TryCatch; then Finally gets the state and those outputs and gives the final ones.</summary>
    public sealed class TryCatchFinallyStateful3<TState> : TryStatefulBase<TState> where TState : class
    {
        private Tuple<TState, U1, U2, U3> Run<T1, T2, T3, U1, U2, U3>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3>> @catch, Func<TState, T1, T2, T3, Tuple<TState, U1, U2, U3>> @finally, bool reInitialize)
        {
            Tuple<TState, T1, T2, T3> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            var final = @finally(result.Item1, result.Item2, result.Item3, result.Item4);
            State = final.Item1;
            return final;
        }

        public void Update<T1, T2, T3, U1, U2, U3>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3>> @catch, Func<TState, T1, T2, T3, Tuple<TState, U1, U2, U3>> @finally, bool reInitialize, out U1 output1, out U2 output2, out U3 output3)
        {
            var result = Run(create, @try, @catch, @finally, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
            output3 = result.Item4;
        }
    }

    /// <summary>Runs Try on the state; when it throws, the outputs are the defaults and Success is false.</summary>
    public sealed class TryStateful4<TState> : TryStatefulBase<TState> where TState : class
    {
        public void Update<T1, T2, T3, T4>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4>> @try, T1 default1, out T1 output1, T2 default2, out T2 output2, T3 default3, out T3 output3, T4 default4, out T4 output4, bool reInitialize, out bool success, out string errorMessage)
        {
            try
            {
                Ensure(create, reInitialize);
                var result = @try(State);
                State = result.Item1;
                output1 = result.Item2;
                output2 = result.Item3;
                output3 = result.Item4;
                output4 = result.Item5;
                success = true;
                errorMessage = "";
            }
            catch (Exception e)
            {
                Reset();
                output1 = default1;
                output2 = default2;
                output3 = default3;
                output4 = default4;
                success = false;
                errorMessage = e.Message;
            }
        }
    }

    /// <summary>Runs Try on the state; when it throws, Catch gets the state and the exception and gives the outputs.</summary>
    public sealed class TryCatchStateful4<TState> : TryStatefulBase<TState> where TState : class
    {
        internal Tuple<TState, T1, T2, T3, T4> Run<T1, T2, T3, T4>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4>> @catch, bool reInitialize)
        {
            Tuple<TState, T1, T2, T3, T4> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            State = result.Item1;
            return result;
        }

        public void Update<T1, T2, T3, T4>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4>> @catch, bool reInitialize, out T1 output1, out T2 output2, out T3 output3, out T4 output4)
        {
            var result = Run(create, @try, @catch, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
            output3 = result.Item4;
            output4 = result.Item5;
        }
    }

    /// <summary>As TryCatch; then Finally gets the state and those outputs and gives the final ones.</summary>
    public sealed class TryCatchFinallyStateful4<TState> : TryStatefulBase<TState> where TState : class
    {
        private Tuple<TState, U1, U2, U3, U4> Run<T1, T2, T3, T4, U1, U2, U3, U4>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4>> @catch, Func<TState, T1, T2, T3, T4, Tuple<TState, U1, U2, U3, U4>> @finally, bool reInitialize)
        {
            Tuple<TState, T1, T2, T3, T4> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            var final = @finally(result.Item1, result.Item2, result.Item3, result.Item4, result.Item5);
            State = final.Item1;
            return final;
        }

        public void Update<T1, T2, T3, T4, U1, U2, U3, U4>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4>> @catch, Func<TState, T1, T2, T3, T4, Tuple<TState, U1, U2, U3, U4>> @finally, bool reInitialize, out U1 output1, out U2 output2, out U3 output3, out U4 output4)
        {
            var result = Run(create, @try, @catch, @finally, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
            output3 = result.Item4;
            output4 = result.Item5;
        }
    }

    /// <summary>Runs Try on the state; when it throws, the outputs are the defaults and Success is false.</summary>
    public sealed class TryStateful5<TState> : TryStatefulBase<TState> where TState : class
    {
        public void Update<T1, T2, T3, T4, T5>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4, T5>> @try, T1 default1, out T1 output1, T2 default2, out T2 output2, T3 default3, out T3 output3, T4 default4, out T4 output4, T5 default5, out T5 output5, bool reInitialize, out bool success, out string errorMessage)
        {
            try
            {
                Ensure(create, reInitialize);
                var result = @try(State);
                State = result.Item1;
                output1 = result.Item2;
                output2 = result.Item3;
                output3 = result.Item4;
                output4 = result.Item5;
                output5 = result.Item6;
                success = true;
                errorMessage = "";
            }
            catch (Exception e)
            {
                Reset();
                output1 = default1;
                output2 = default2;
                output3 = default3;
                output4 = default4;
                output5 = default5;
                success = false;
                errorMessage = e.Message;
            }
        }
    }

    /// <summary>Runs Try on the state; when it throws, Catch gets the state and the exception and gives the outputs.</summary>
    public sealed class TryCatchStateful5<TState> : TryStatefulBase<TState> where TState : class
    {
        internal Tuple<TState, T1, T2, T3, T4, T5> Run<T1, T2, T3, T4, T5>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4, T5>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4, T5>> @catch, bool reInitialize)
        {
            Tuple<TState, T1, T2, T3, T4, T5> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            State = result.Item1;
            return result;
        }

        public void Update<T1, T2, T3, T4, T5>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4, T5>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4, T5>> @catch, bool reInitialize, out T1 output1, out T2 output2, out T3 output3, out T4 output4, out T5 output5)
        {
            var result = Run(create, @try, @catch, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
            output3 = result.Item4;
            output4 = result.Item5;
            output5 = result.Item6;
        }
    }

    /// <summary>As TryCatch; then Finally gets the state and those outputs and gives the final ones.</summary>
    public sealed class TryCatchFinallyStateful5<TState> : TryStatefulBase<TState> where TState : class
    {
        private Tuple<TState, U1, U2, U3, U4, U5> Run<T1, T2, T3, T4, T5, U1, U2, U3, U4, U5>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4, T5>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4, T5>> @catch, Func<TState, T1, T2, T3, T4, T5, Tuple<TState, U1, U2, U3, U4, U5>> @finally, bool reInitialize)
        {
            Tuple<TState, T1, T2, T3, T4, T5> result;
            try
            {
                Ensure(create, reInitialize);
                result = @try(State);
            }
            catch (Exception e)
            {
                result = @catch(State, e);
            }
            var final = @finally(result.Item1, result.Item2, result.Item3, result.Item4, result.Item5, result.Item6);
            State = final.Item1;
            return final;
        }

        public void Update<T1, T2, T3, T4, T5, U1, U2, U3, U4, U5>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3, T4, T5>> @try, Func<TState, Exception, Tuple<TState, T1, T2, T3, T4, T5>> @catch, Func<TState, T1, T2, T3, T4, T5, Tuple<TState, U1, U2, U3, U4, U5>> @finally, bool reInitialize, out U1 output1, out U2 output2, out U3 output3, out U4 output4, out U5 output5)
        {
            var result = Run(create, @try, @catch, @finally, reInitialize);
            output1 = result.Item2;
            output2 = result.Item3;
            output3 = result.Item4;
            output4 = result.Item5;
            output5 = result.Item6;
        }
    }

}
