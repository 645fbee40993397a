using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Reflection;
using Windows = System.Windows;


using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
   /// <summary>
   /// 구조체의 변경사항 하나.
   /// </summary>
   public class YAlteration
   {
      public string Name { get; set; }
      public object Value { get; set; }

      /// <summary>
      /// Value 를 적용시킬 Subunit 들의 목록. index 는 0부터.
      /// </summary>
      public List<ushort> ListSubunits { get; set; }
      /// <summary>
      /// Starts with an empty name, a null value and no subunits, so Update skips it until
      /// ListSubunits is set.
      /// </summary>
      public YAlteration() : this("", null) {  }
      public YAlteration(string name, object value)
      {
         Name = name;
         Value = value;
         ListSubunits = null;
      }
   }


   public static class YAlterationEx
   {
      /// <summary>
      /// src 를 복제한 뒤, 복제본의 SubunitID 에 해당하는 변경사항들을 반영하여 반환한다.
      /// src 가 null 이면 기본값을 반환한다.
      /// </summary>
      public static T Update<T>(this T src, List<YAlteration> alterations) where T : IStuff, new()
      {
         // Null input yields default(T) rather than throwing, and alterations are then never read.
         if (src == null) return default(T);
         // The work is done on a clone, so the caller's object is never modified.
         T dest = src.Clone();
         if (alterations == null || alterations.Count <= 0) return dest;


         // Only alterations naming this clone's SubunitID and carrying a non-null, non-DBNull
         // value are applied.
         var lsts = alterations
            .Where(f => f != null && f.ListSubunits != null).Where(f => f.ListSubunits.Contains(dest.SubunitID))
            .Where(f => f.Value != DBNull.Value && f.Value != null)
            .ToList();

         foreach (var it in lsts)
         {
            PropertyInfo prop = dest.GetType().GetProperty(it.Name);
            // Names with no matching public property are skipped silently.
            if (prop == null) continue;
            Type basetypeProp = prop.PropertyType;
            // nullable 은 제너릭 타입중에서 First() 것을 채취.
            if (basetypeProp.IsGenericType)
               basetypeProp = basetypeProp.GetGenericArguments().FirstOrDefault();

            Type typex = it.Value.GetType();
            try
            {
               // The value must be exactly the property's type; a double aimed at a float property
               // is not converted and is skipped.
               if (typex == basetypeProp)
                  prop.SetValue(dest, it.Value, null);
            }
            catch (Exception)
            {
               //프로그램을 죽일 필요는 없다.
            }
         }
         return dest;
      }


      /// <summary>
      /// this에 바뀐 것들만 out 에 채워서 반환한다. out은 목록이 있는 상태라고 간주됨.
      /// this 는 하나의 unit 이 있는 상태이다.
      /// default 는 this 를 기본으로 한 모델(꼭 기본 모델이 아니라,이전 모델) 이다.
      /// </summary> 
      public static List<YAlteration> GetAlterationsFrom<T>(this T it, T @default) where T : IStuff, new()
      {
         // Returns null, not an empty list, when either side is missing.
         if (it == null || @default == null) return null;

         List<ushort> lst = new List<ushort>();
         // Every alteration returned shares this one list instance, so adding to one alteration's
         // ListSubunits changes all of them.
         lst.Add(it.SubunitID);
         List<YAlteration> lstAlt = new List<YAlteration>();

         Type t = typeof(T);
         foreach (PropertyInfo p in t.GetProperties())
         {
            var a = p.GetValue(@default, null);
            var b = p.GetValue(it, null);

            // Compared with object.Equals, so boxed values of the same type and value count as
            // equal, while reference types without Equals compare by identity.
            if (!object.Equals(a, b))
            {
               lstAlt.Add(new YAlteration(p.Name, b) { ListSubunits = lst });
            }
         }
         return lstAlt;
      }

      /// <summary>
      /// Expands each alteration into one per subunit, e.g. a value for subunits {1,3} becomes two
      /// alterations for {1} and {3}; entries with no subunits are dropped.
      /// </summary>
      public static List<YAlteration> Split(this List<YAlteration> it)
      {
         if (it == null) return null;

         return it.Where(f => f.ListSubunits != null && f.ListSubunits.Count > 0)
            .SelectMany(f => f.ListSubunits.Select(id => new YAlteration(f.Name, f.Value) { ListSubunits = new List<ushort> { id } })).ToList();
      }

      /// <summary>
      /// Reverses Split: alterations with equal Name and Value are joined and their subunits
      /// sorted; duplicates are kept, e.g. {3},{1},{3} becomes {1,3,3}.
      /// </summary>
      public static List<YAlteration> Merge(this List<YAlteration> it)
      {
         if (it == null) return null;

         return
            it.Where(f => f.ListSubunits != null && f.ListSubunits.Count > 0)
            .GroupBy(f => new { f.Name, f.Value },
            (f, g) => new YAlteration(f.Name, f.Value)
                  {
                     ListSubunits =
                        g.SelectMany(h => h.ListSubunits)
                        .OrderBy(h => h).ToList()
                  })
            .ToList();
      }
   }

}
