/*
 * Set algebra on top of HashSet. The static helpers build new sets for intersection, union and
 * power set, and test overlap and inclusion, without changing the sets passed in. The intersection
 * of a family starts from one member and folds the pairwise intersection over every member. The
 * power set is built by walking bit masks over a list copy of the elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace memoma
{
    public class Set<T> : HashSet<T>
    {
        /// <summary>
        /// 積集合
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public static Set<T> Intersection(Set<T> A, Set<T> B)
        {
            // The result is a fresh set, so neither A nor B is modified; its elements are those of
            // A that B contains.
            Set<T> SetPlus = new Set<T>();

            foreach (T a in A) {
                if(B.Contains(a)){
                    SetPlus.Add(a);
                }
            }
            return SetPlus;
        }
        /// <summary>
        /// Intersection of every set in F, for example {{1,2,3},{2,3},{3,4}} gives {3}. An empty
        /// family gives an empty set rather than a universal one.
        /// </summary>
        public static Set<T> Intersection(Set<Set<T>> F)
        {
            Set<T> SetPlus = new Set<T>();
            if (F.Count == 0) { return SetPlus; }
            // Seeds the fold with whichever member the hash set enumerates first. Intersecting
            // that member with itself in the next loop leaves it unchanged.
            foreach(Set<T> s in F){
                SetPlus = s;
                break;
            }
            foreach (Set<T> A in F)
            {
                // Each step returns a new set, so the seed set taken from F is not altered by the
                // fold.
                SetPlus = Intersection(A, SetPlus);
            }
            return SetPlus;
        }
        
        /// <summary>
        /// Aの要素が1つでもBにあればtrue。
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public static bool IsExistsIntersection(Set<T> A, Set<T> B) {

            // Returns on the first common element; an empty A yields false.
            foreach (T a in A) {
                if (B.Contains(a)) {
                    return true;
                }
            }
            return false;
        }

        
        /// <summary>
        /// 和集合
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public static Set<T> Union(Set<T> A, Set<T> B) {
            Set<T> SetPlus = new Set<T>();

            foreach (T a in A) {
                SetPlus.Add(a);
            }
            foreach (T b in B) {
                SetPlus.Add(b);
            }
            return SetPlus;
        }

        /// <summary>
        /// 包含関係 A ⊃ B
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public static bool Include(Set<T> A,Set<T> B)
        {
            // True when every element of B is in A, so an empty B is included in any A, including
            // an empty one.
            foreach (T b in B)
            {
                if (!A.Contains(b))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// べき集合
        /// </summary>
        /// <param name="A"></param>
        /// <returns></returns>
        public static Set<Set<T>> Powerset(Set<T> A)
        {
            // The result holds 2^n subsets for n elements, so n must stay small. With n of 31 or
            // more, the int power computation cannot hold the count.
            Set<Set<T>> SetPlus = new Set<Set<T>>();
            List<T> AvList = new List<T>();
            // Copies the elements into a list so each one has a fixed index j that maps to bit j
            // of the mask.
            AvList.AddRange(A);
            int power = (int)Math.Pow(2, AvList.Count);

            for (int i = 0; i < power; i++)
            {
                Set<T> X = new Set<T>();
                for (int j = 0; j < AvList.Count; j++)
                {
                    // Bit j of i selects element j. For A = {x, y}: i=1 gives {x}, i=2 gives {y},
                    // i=3 gives {x, y}, and i=0 gives the empty set.
                    if ((i & (int)Math.Pow(2, j)) != 0)
                    {
                        X.Add(AvList[j]);
                    }
                }
                // The outer set uses HashSet's default equality on Set<T>, which compares
                // references, so every subset built here is kept as its own entry.
                SetPlus.Add(X);
            }

            return SetPlus;
        }
    }
}
