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
            if ((T)stack[stack.Count - 1] == t) { return; }
            stack.Add(t);
        }
        public T PopAndGiveNext() {
            T o = stack[stack.Count-1];
            while (stack.Contains(o)) { stack.Remove(o); }
            return stack[stack.Count - 1];
        }
        public T RemoveAndGiveLast(T t) {
            while (stack.Contains(t)) { stack.Remove(t); }
            return stack[stack.Count - 1];
        }
    }
}
