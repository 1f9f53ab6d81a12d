/*
 * A sentence is a Form, which holds the subject and verb, as its value, plus a list of complements
 * as its parts. Subject and Verb read through the form, Complements exposes the live list so
 * callers can add to it, and Response is always null. Preparing a sentence writes its name to the
 * console after the base preparation.
 */
using System;
using System.Collections.Generic;

namespace Galnoria
{
    public class Sentence : OneN<Form, Complement>
    {
        private Form Form
        { get { return Value; } }

        public List<Complement> Complements
        {
            get { return ns; }
        }
        public Subject Subject
        {
            get { return Form.Subject; }
        }

        public Verb Verb
        {
            get { return Form.Verb; }
        }

        public object Response
        {
            get { return null; }
        }

        public Sentence()
            : base(new Form())
        { }

        public Sentence(string subject)
            : base(new Form(subject))
        { }

        public Sentence(IName subject, method where, string complement)
            : base(new Form(subject, where),new Complement(complement))
        { }
       
        public Sentence(IName subject, verb where)
            : base(new Form(subject, where))
        {

        }

        public Sentence(Verb verb, IEnumerable<Complement> complements)
            : base(new Form(verb), complements)
        { }

        public Sentence(Verb verb)
            : base(new Form(verb))
        { }

        public Sentence(Subject subject)
            : base(new Form(subject))
        {
        }
        protected override void Prepare()
        {
            base.Prepare();
            Console.WriteLine((string)Name);
        }
    }
}
