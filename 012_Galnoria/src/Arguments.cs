/*
 * Carries the data of a callback event, which holds a subject name, an element, a flag, a
 * position, a parameter or a deferred Form around a Verb, depending on the constructor. The Be
 * overloads let a handler test what it received. Each constructor sets only its own fields and
 * leaves the rest at null, false or 0.
 */
using System;

namespace Galnoria
{
    /// <summary>
    /// Encapsula a todos os argumentos utilizados no evento de callback.
    /// </summary>
    public class Arguments : EventArgs
    {
        public bool Be(bool boolean)
        {
            return Boolean == boolean;
        }

        public bool Be(string name)
        {
            // Subject is set only by the constructors that take a name.
            return ((Many<string>)Subject).Be(name);
        }

        public bool Be(_Element element)
        {
            // Compares references, so two distinct but equal elements do not match.
            return (object)Element == (object)element;
        }

        public Subject Subject
        {
            get; private set;
        }

        /// <summary>
        /// Built on first read, so raising an event builds no concept that nobody reads.
        /// </summary>
        public Form Form
        {
            // Null for every constructor that takes no callback or method, since those never
            // create the lazy form.
            get { return form?.Value; }
        }

        private Lazy<Form> form;

        public bool Boolean
        {
            get; private set;
        }

        public _Element Element
        {
            get; private set;
        }

        public int Position
        {
            get; private set;
        }
        public object Parameter
        {
            get; private set;
        }

        public Arguments()
        { }
        public Arguments(bool received)
        {
            Boolean = received;
        }
        public Arguments(int count)
        {
            Position = count;
        }
        public Arguments(string name)
        {
            Subject = new Subject(name);
        }
        public Arguments(Name name)
        {
            Subject = new Subject((string)name);
        }
        public Arguments(string name, _Element element)
        {
            Subject = new Subject(name);
            Element = element;
        }
        public Arguments(Action callback)
        {
            form = new Lazy<Form>(() => new Form(new Verb(callback)));
        }
        public Arguments(object source)
        {
            Parameter = source;
        }
        public Arguments(method method)
        {
            form = new Lazy<Form>(() => new Form(new Verb(method)));
        }
        public Arguments(method method, int pos)
        {
            form = new Lazy<Form>(() => new Form(new Verb(method)));
            Position = pos;
        }
        public Arguments(method method, error error)
        {
            form = new Lazy<Form>(() => new Form(new Verb(method, error)));
        }
        public Arguments(method method, warning warning)
        {
            form = new Lazy<Form>(() => new Form(new Verb(method, warning)));
        }
        public Arguments(method method, object parameter)
        {
            // The parameter is stored beside the form; the verb is built with mode.Normal and does
            // not receive it.
            form = new Lazy<Form>(() => new Form(new Verb(method, mode.Normal)));
            Parameter = parameter;
        }

        public void Execute()
        {
            // Reading Form here builds it once, and the following Execute call uses that same
            // cached instance.
            if (_Exist.Exist(this, Form))
                Form.Execute();
        }
    }
}
