/*
 * _System wraps a Base<part>, held as the OneN value, with an ordered list of skills as its parts,
 * plus a separate typed Value. Nearly every getter forwards to the wrapped base, while Type,
 * Alias, Assembly, Directory, NameSpace and Natural_Method come from the value type instead. Every
 * public constructor builds a Base<part> and reaches the private constructor, which starts with no
 * skills. A value passed in travels as the base's first parameter; Prepare or Default_Value then
 * moves it into Value and removes it from the base parameters.
 */
using Galnoria.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Galnoria
{
   public class _System<value,part>:OneN<Base<part>,ISkill> where part:IName
   {
      #region Attributes

      /// <summary>
      /// Distinct from base.Value, which is the wrapped Base&lt;part&gt;; written through Set,
      /// which Upgrade also uses.
      /// </summary>
      public value Value
      {
         get;
         private set;
      }
      
      #endregion
    
      #region Be

      private bool Have_Skill
      {
         get 
         {
            // True as soon as one skill is present; Execute does nothing without it.
            bool answer = ns.Count()!=0;
            return answer; 
         }
      }

      /// <summary>
      /// The is test fails for a null first parameter, so a null is never moved into Value.
      /// </summary>
      private bool Parameter_Be_Value
      {
         get
         {
            // Checks the first parameter of the base against value.
            bool answer=Base.Have_Parameters && Base.First_Parameter is value;
            return answer;
         }
      }
      
      #endregion
      
      #region Getters

      /// <summary>
      /// Typed view of the OneN value; all Base forwarding below goes through it.
      /// </summary>
      Base<part> Base
      {
         get
         {
            return base.Value;
         }
      }

      public _Element Element { get { return Base.Element; } }
      
      public Name Name
      { 
         get 
         { 
            return Base.Name; 
         } 
      }

      /// <summary>
      /// Built from the value type, not from part, and rebuilt on every read; Alias, Assembly,
      /// Directory, NameSpace and Natural_Method all go through it.
      /// </summary>
      public _Type Type
      {
         get
         {
            _Type result=new _Type(type);
            return result;
         }
      }

      System.Type type
      {
         get
         {
            System.Type result=typeof(value);
            return result;
         }
      }

      public Identifier Identifier 
      { 
         get 
         { 
            return Base.Identifier; 
         } 
      }

      public Name Full_Name 
      { 
         get 
         { 
            return Base.Full_Name; 
         } 
      }
      
      public Name Alias 
      { 
         get 
         { 
            return Type.Name; 
         } 
      }

      public Enumeration<part> Parts
      { 
         get 
         { 
            return Base.Parts; 
         } 
      }

      public part First_Part 
      { 
         get 
         { 
            return Base.First_Part; 
         } 
      }

      public part Second_Part 
      { 
         get 
         { 
            return Base.Second_Part; 
         } 
      }

      public part Third_Part 
      { 
         get 
         { 
            return Base.Third_Part; 
         } 
      }

      public part Fourth_Part 
      { 
         get 
         { 
            return Base.Fourth_Part; 
         } 
      }

      public IEnumerable<String> Strings 
      { 
         get 
         { 
            return Base.Strings; 
         } 
      }
      
      /// <summary>
      /// Turns each part name into a fresh Name; virtual so subclasses can list other names.
      /// </summary>
      public virtual IEnumerable<Name> Names 
      { 
         get 
         { 
            return Parts.Names.Select(name=>new Name(name)); 
         } 
      }

      public Enumeration<ISkill> Skills
      { 
         get 
         { 
            // A new Enumeration over the skill list on each read; First_Skill to Third_Skill read
            // its first three items.
            return new Enumeration<ISkill>(ns); 
         } 
      }

      public ISkill First_Skill 
      { 
         get 
         { 
            ISkill answer = Skills.First; 
            return answer; 
         } 
      }

      public ISkill Second_Skill 
      { 
         get 
         { 
            ISkill answer = Skills.Second; 
            return answer; 
         } 
      }
      
      public ISkill Third_Skill 
      { 
         get 
         { 
            ISkill answer=Skills.Third; 
            return answer; 
         } 
      }
      
      protected Assembly Assembly 
      { 
         get 
         { 
            Assembly answer=Type.Assembly; 
            return answer; 
         } 
      }

      public virtual Directory Directory 
      { 
         get 
         { 
            Directory answer = Type.Directory; 
            return answer; 
         } 
      }

      public NameSpace NameSpace 
      { 
         get 
         { 
            NameSpace answer=Type.NameSpace; 
            return answer; 
         } 
      }
      
      protected method Natural_Method 
      { 
         get 
         { 
            method answer=Type.Natural_Method; 
            return answer; 
         } 
      }
      
      #endregion

      #region Properties

      /// <summary>
      /// The Property overloads forward to Base; the Name one reduces to a string first.
      /// </summary>
      public Property Property(Name name)
      {
         string str=name.ToString();
         Property answer=Property(str);
         return answer;
      }

      public Property Property(string name)
      {
         Property answer=Base.Property(name);
         return answer;
      }
		
      public Property Property(property prop)
      {
         Property result=Base.Property(prop);
         return result;
      }
      
      public Property Property(_Type type)
      {
         Property result=Base.Property(type);
         return result;
      }

      public IEnumerable<Property> Properties()
      {
         IEnumerable<Property> result=Base.Properties();
         return result;
      }

      #endregion
    
      #region constructor

      #region Default

      /// <summary>
      /// Each public constructor builds a Base&lt;part&gt; from its arguments and passes it to the
      /// private constructor below.
      /// </summary>
      public _System():this(new Base<part>())
      {
   		
      }

      #endregion

      #region Name

      public _System(Name name)
         :this(new Base<part>(name))
      {

      }

      #endregion

      #region Culture

      public _System(Culture culture):this(new Base<part>(culture))
      {

      }

      /// <summary>
      /// value arguments are handed to Base as plain object parameters; Upgrade later lifts the
      /// first of them into Value when its runtime type matches.
      /// </summary>
      public _System(value a,Culture culture):this(new Base<part>(a,culture))
      {

      }

      #endregion

      #region Max

      public _System(int max)
         :this(new Base<part>(max))
      {

      }

      #endregion

      #region Operands

      public _System(part a):this(new Base<part>(a))
      {

      }

      #endregion

      #region Object

      public _System(value a,int max):this(new Base<part>(a,max))
      {

      }
      
      public _System(value a,object parameter):this(new Base<part>(a,parameter))
      {

      }

      /// <summary>
      /// Base(part, object) reorders to Base(object, part), so the parameter again lands first.
      /// </summary>
      public _System(part a,object parameter):this(new Base<part>(a,parameter))
      {

      }

      public _System(value a,part b):this(new Base<part>(a,b))
      {

      }

      public _System(value a,IEnumerable<part> parts):this(new Base<part>(a,parts))
      {

      }

      public _System(Name name,value a,part b):this(new Base<part>(name,a,b))
      {

      }

      public _System(object parameter):this(new Base<part>(parameter))
      {

      }

      #endregion      

      #region File

      public _System(File file):this(new Base<part>(file))
      {
      }
      
      #endregion      

      #region Combination

      /// <summary>
      /// The string is cast to Name so that the Base(Name, object) overload is chosen.
      /// </summary>
      public _System(string name,object parameter)
         :this(new Base<part>((Name)name,parameter))
      {

      }

      #endregion      

      #region Objects

      public _System(part part1,part part2):this(new Base<part>(part1,part2))
      {

      }

      public _System(part part1,part part2,part part3)
         :this(new Base<part>(part1,part2,part3))
      {

      }

      public _System(Name name,IEnumerable<part> parts):this(new Base<part>(name,parts))
      {

      }

      public _System(Name name,part a):this(new Base<part>(name,a))
      {

      }

      #endregion      

      #region Generic

      public _System(IEnumerable<part> parts):this(new Base<part>(parts))
      {

      }

      #endregion          

      #region Brut

      public _System(_Element element)
         :this(new Base<part>(element))
      {
      }

      public _System(_Element element,value a)
         :this(new Base<part>(element,a))
      {
      }
      
      #endregion      

      #endregion    

      #region Creation
      /// <summary>
      /// Starts with an empty skill array; a Skillise override can add skills.
      /// </summary>
      private _System(Base<part>parter):base(parter,new ISkill[0])
      {

      }

      protected override void Prepare()
      {
         // Base preparation runs before Skillise; the value handed to the constructor then
         // moves from the base parameters to Value.
         base.Prepare();
         if(Parameter_Be_Value)
            Upgrade();
         // Skillise runs last, after Value is known, so an override can use it.
         Skillise();
      }

      protected override void Default_Value()
      {
         // Same upgrade as in Prepare; without a matching parameter the base default value is
         // used.
         if(Have_Parameters && Parameter_Be_Value)
            Upgrade();
         else
            base.Default_Value();
      }

      /// <summary>
      /// Called from Prepare and Default_Value, both after Parameter_Be_Value has checked the type,
      /// so the cast matches.
      /// </summary>
      private void Upgrade()
      {
         // The cast runs before the removal.
         Set((value)Base.First_Parameter);
         Base.Parameters.Remove(0);
      }

      protected virtual void Skillise()
      {
      }
      
      #endregion
    
      #region Execution
 
      public void Execute(IConcept target)
      {
         // Only the first skill runs, on the given target with no complements.
         if(Have_Skill)
            First.Execute(target,new Complement[0]);
      }

      /// <summary>
      /// Public setter for Value, also used by Upgrade.
      /// </summary>
      public void Set(value a)
      {
         Value=a;
      }
   
      /// <summary>
      /// Parts live in the wrapped base; Add and Delete change it directly.
      /// </summary>
      public void Add(part a)
      {
         Base.Add(a);
      }
      
      public void Add(IEnumerable<part> parts)
      {
         Base.Add(parts);
      }

      #endregion
      
      #region Prefixe

      /// <summary>
      /// Prefixe and Suffixe change the name of the wrapped base.
      /// </summary>
      public void Prefixe(Template template)
      {
         Base.Prefixe(template);
      }
      
      #endregion
      
      #region Suffixe
      
      public void Suffixe(Template template)
      {
         Base.Suffixe(template);
      }
      
      #endregion

      #region Remove

      public void Delete(part a)
      {
         Base.Remove(a);
      }

      #endregion
   }
}
