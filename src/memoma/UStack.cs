/*
 * A history stack that ignores a push equal to the current top, compared by reference. Popping or
 * removing deletes every occurrence of that item, not just the last, and returns the new top, or
 * null when nothing is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace memoma
{
    public class UStack<T> where T:class
    {
        List<T> stack = new List<T>();
        public void Push(T t) {
            if (stack.Count == 0) {
                stack.Add(t);
                return;
            }
            if (stack[stack.Count - 1] == t) { return; }
            stack.Add(t);
        }
        public T PopAndGiveNext() {
            T o = stack.LastOrDefault();
            while (stack.Contains(o)) { stack.Remove(o); }
            return stack.LastOrDefault(); // 次がなければ null
        }
        public T RemoveAndGiveLast(T t) {
            while (stack.Contains(t)) { stack.Remove(t); }
            return stack.LastOrDefault(); // 残りがなければ null
        }
    }
}
