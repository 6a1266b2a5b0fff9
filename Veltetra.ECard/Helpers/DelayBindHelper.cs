/*
 * Detaches the ItemClick handlers of a DevExpress BarItem by reflection and restores them later.
 * CancelBind saves the delegate from the non-public ItemClick field in a static table and clears
 * the field. ReBind takes the saved delegate back and combines it with whatever was attached in
 * the meantime. The two calls pair up per button, and the table holds a reference to each button
 * until ReBind runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraBars;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 按钮执行动作期间暂时解除 ItemClick 绑定，结束后再绑定回来，避免重复点击。
    /// </summary>
    public static class DelayBindHelper
    {
        /// <summary>
        /// Keyed by button instance, and an entry exists only between CancelBind and the matching
        /// ReBind.
        /// </summary>
        private static readonly Dictionary<BarItem, Delegate> unbound = new Dictionary<BarItem, Delegate>();

        public static void CancelBind(BarItem button)
        {
            FieldInfo field = FindClickField(button);
            // A second CancelBind before ReBind returns here, so the saved handlers are not
            // overwritten by the field that is now null.
            if (field == null || unbound.ContainsKey(button))
                return;
            unbound[button] = (Delegate)field.GetValue(button);
            // Setting the field to null drops all attached handlers at once.
            field.SetValue(button, null);
        }

        public static void ReBind(BarItem button)
        {
            FieldInfo field = FindClickField(button);
            Delegate handlers;
            if (field == null || !unbound.TryGetValue(button, out handlers))
                return;
            unbound.Remove(button);
            // Handlers attached while unbound are kept after the original ones.
            field.SetValue(button, Delegate.Combine(handlers, (Delegate)field.GetValue(button)));
        }

        // The field behind the ItemClick event.
        private static FieldInfo FindClickField(BarItem button)
        {
            if (button == null)
                return null;
            // Walks up the hierarchy because DeclaredOnly sees only the fields of one exact type,
            // and the field can sit on a base class.
            for (Type t = button.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField("ItemClick", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                // The type check skips a field with the same name that is not a delegate.
                if (f != null && typeof(Delegate).IsAssignableFrom(f.FieldType))
                    return f;
            }
            // Without such a field, both public methods return without changing anything.
            return null;
        }
    }
}
