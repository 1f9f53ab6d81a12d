/*
 * Base pairs one _Element, held as the value, with an ordered list of parts of type part. Name,
 * type, identifier and text all read through that element, and property lookups go through its
 * _Type. Most constructors build an element from a static prototype made from the part type's
 * name, optionally with a Name or Culture, then hand parts and parameters to OneN. Prepare runs
 * the base preparation and then the Skillise hook, so subclasses add behaviour after the parts
 * exist.
 */
using Galnoria.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Galnoria
{
   public class Base<part> : OneN<_Element, part>, IBase where part : IName
   {
      #region Common

      #region Static

      /// <summary>
      /// There is one prototype per closed generic type, since a static field in a generic class is
      /// not shared across type arguments; constructors build new elements from it with new
      /// _Element(element) rather than using it directly.
      /// </summary>
      private static _Element element=new _Element(typeof(part).Name,typeof(part));

      #endregion

      #region Be

      private bool Have_Name 
      { 
         get 
         { 
            bool answer=Element.Have_Name;
            return answer;
         } 
      }

      protected bool Have_Element
      { 
         get 
         { 
            return _Exist.Exist(this,Element);
         } 
      }

      private bool Have_Identifier 
      { 
         get 
         {
            bool answer=Element.Have_Identifier;
            return answer;
         } 
      }

      /// <summary>
      /// Two bases match when their Names match; only the Name is compared, not the parts.
      /// </summary>
      public bool Be(IName other)
      {
         return Name.Be(other);
      }

      #endregion

      #endregion

      #region IName

      #region Value

      /// <summary>
      /// Virtual so a subclass can supply its element another way; Type, String, Name and
      /// Identifier read Value directly and would not see such an override.
      /// </summary>
      public virtual _Element Element
      { 
         get 
         { 
            _Element answer=Value; 
            return answer; 
         } 
      }

      public _Type Type 
      { 
         get 
         { 
            _Element element = Value;
            _Type answer = element.Type; 
            return answer;
         } 
      }

      public string String 
      { 
         get 
         { 
            _Element element = Value;
            string answer = element.String; 
            return answer; 
         } 
      }

      #endregion

      #region Name

      public Name Name
      { 
         get 
         { 
            _Element element=Value;
            Name answer=element.Name;
            return answer; 
         } 
      }

      /// <summary>
      /// Deferred: each part's String is read when the result is enumerated, not when the property
      /// is read.
      /// </summary>
      public IEnumerable<String> Strings
      { 
         get 
         { 
            IEnumerable<String> answer=ns.Select(ins=>ins.String); 
            return answer; 
         } 
      }
   
      #endregion
   
      #region Identifier
   
      public Identifier Identifier 
      { 
         get 
         { 
            _Element e=Value;
            Identifier answer=e.Identifier;
            return answer; 
         } 
      }
   
      #endregion
   
      #region Full_Name
   
      /// <summary>
      /// Same text as ToString, which is the Name rendered as a string.
      /// </summary>
      public string Full_Name 
      { 
         get 
         { 
            string answer=ToString();
            return answer; 
         } 
      }
      
      public override string ToString()
      {
         string result=Name.ToString();
         return result;
      }

      #endregion
   
      #endregion

      #region Parts

      #region Base

      public virtual Enumeration<part> Parts
      {
         get
         {
            // Each read builds a new Enumeration over ns itself, so a change through it changes the parts.
            Enumeration<part> result=new Enumeration<part>(ns);
            return result;
         }
      }

      /// <summary>
      /// The first to fourth parts are read with the Ruben, Simon, Levi and Juda helpers of ns, in
      /// that order.
      /// </summary>
      public part First_Part 
      {
         get 
         { 
            part result=ns.Ruben(); 
            return result; 
         } 
      }

      public part Second_Part 
      {
         get 
         { 
            part result=ns.Simon(); 
            return result; 
         } 
      }
            
      public part Third_Part 
      {
         get 
         { 
            part result=ns.Levi(); 
            return result; 
         } 
      }

      public part Fourth_Part 
      { 
         get 
         { 
            part result = ns.Juda(); 
            return result; 
         } 
      }
      
      #endregion

      #endregion
      
      #region Properties

      /// <summary>
      /// Each Property overload reduces its key to a string and ends in Property(string), which
      /// asks the element's _Type; Name and property use ToString, _Type uses its Name.
      /// </summary>
      public Property Property(Name name)
      {
         string str=name.ToString();
         Property answer=Property(str);
         return answer;
      }

      public Property Property(string name)
      {
         Property answer=Type.Property(name);
         return answer;
      }

      public Property Property(property prop)
      {
         string str=prop.ToString();
         Property result=Property(str);
         return result;
      }
      
      public Property Property(_Type type)
      {
         string str=type.Name;
         Property result=Property(str);
         return result;
      }

      /// <summary>
      /// All properties declared by the element's type, whatever the names.
      /// </summary>
      public IEnumerable<Property> Properties()
      {
         IEnumerable<Property> result=Type.Properties.Instances;
         return result;
      }

      /// <summary>
      /// Deferred: each name is looked up when the result is enumerated, once per enumeration; an
      /// empty names gives an empty result.
      /// </summary>
      public IEnumerable<Property> Properties(IEnumerable<string> names)
      {
         IEnumerable<Property> result=names.Select(name=>Property(name));
         return result;
      }
        
      #endregion
      
      #region Constructors

      #region Default

      /// <summary>
      /// Builds a fresh _Element from the prototype for each instance.
      /// </summary>
      public Base():base(new _Element(element))
      {

      }

      #endregion

      #region Name

      public Base(Name name):base(new _Element(element,name))
      {
      }

      #endregion

      #region Culture

      public Base(Culture culture):base(new _Element(element,culture))
      {
      }

      public Base(object parameter,Culture culture):base(new _Element(element,culture),parameter)
      {

      }

      #endregion

      #region Max

      /// <summary>
      /// Passes only the max to OneN, with no _Element, unlike the constructors that start from the
      /// prototype.
      /// </summary>
      public Base(int max)
         :base(max)
      {

      }

      #endregion

      #region Operands

      /// <summary>
      /// Both arguments go to OneN as one object array, with no _Element built here.
      /// </summary>
      public Base(object param1,object param2)
         :base(new object[]{param1,param2})
      {

      }

      /// <summary>
      /// Reorders to the (parameter, part) overload, so both argument orders reach the same base
      /// constructor.
      /// </summary>
      public Base(part a,object parameter):this(parameter,a)
      {
      }

      public Base(object parameter,IEnumerable<part> parts):base(new _Element(element),parts,new object[]{parameter})
      {
      }
      
      #endregion

      #region Object

      public Base(object parameter,part a):base(new _Element(element),a,parameter)
      {

      }

      public Base(part part1):base(new _Element(element),part1)
      {

      }

      public Base(object parameter):base(new _Element(element),parameter)
      {

      }
      
      #endregion

      #region File

      /// <summary>
      /// The element comes from the file instead of from the part-type prototype.
      /// </summary>
      public Base(File file):base(new _Element(file))
      {
      }
      
      #endregion      

      #region Combination

      public Base(Name name,object parameter)
         :base(new _Element(element,name),parameter)
      {

      }

      public Base(object parameter,int max):base(max,parameter)
      {

      }

      public Base(Name name,object parameter,part a):base(new _Element(element,name),a,parameter)
      {

      }

      #endregion      

      #region Objects

      public Base(part part1,part part2):base(new _Element(element),part1,part2)
      {

      }

      public Base(part part1,part part2,part part3):base(new _Element(element),part1,part2,part3)
      {

      }

      public Base(Name name,part part1):base(new _Element(element,name),part1)
      {

      }

      public Base(Name name,IEnumerable<part> parts):base(new _Element(element,name),parts)
      {
      }

      #endregion      

      #region Generic

      public Base(IEnumerable<part> parts):base(new _Element(element),parts)
      {

      }

      #endregion            

      #region Element
      
      /// <summary>
      /// Uses the given element as is; the prototype is not involved.
      /// </summary>
      public Base(_Element element):base(element)
      {
      }

      public Base(_Element element,object value):base(element,value)
      {
      }

      #endregion            

      #endregion

      #region Creation

      /// <summary>
      /// Skillise runs only after base preparation, so an override can rely on whatever that step
      /// sets up.
      /// </summary>
      protected override void Prepare()
      {
         base.Prepare();
         Skillise();
      }

      /// <summary>
      /// Empty hook for subclasses to add skills.
      /// </summary>
      protected virtual void Skillise()
      {
      }
      
      #endregion
 
      #region Prefixer

      /// <summary>
      /// Applies the template to the element's Name; Suffixe below works the same way with
      /// Name.Suffixe.
      /// </summary>
      public void Prefixe(Template template)
      {
         Name.Prefixe(template);
      }
      
      #endregion
 
      #region Suffixer

      public void Suffixe(Template template)
      {
         Name.Suffixe(template);
      }
 
      #endregion

      #region Clean

      public void Clean()
      {
       
      }

      #endregion
   }
}
