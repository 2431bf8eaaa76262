/*
 * Lets code outside the ActiveRecord entity hierarchy reach the base class's session factory
 * holder and FindAll overloads, which are otherwise reachable only from subclasses. It forwards
 * every call unchanged to ActiveRecordBase.
 */
using System;
using System.Windows.Forms;

using Castle.ActiveRecord;
using NHibernate;
using NHibernate.Cfg;
using Castle.ActiveRecord.Framework;
using NHibernate.Expression;
using Nullables;
using NHibernate.Engine;

namespace GARVODOR.XMGL.Models

{
    public class ActiveRecordEx:ActiveRecordBase
    {

        /// <summary>
        /// DataUtil obtains every session through this holder, so all of its queries share the
        /// factories ActiveRecord was initialised with.
        /// </summary>
        public static ISessionFactoryHolder _holder
        {
            get { return ActiveRecordBase.holder; }
        }
        public static Array FindAllEx(Type targetType)
        {
            return FindAll(targetType);
        }

        public static Array FindAllEx(Type targetType, params ICriterion[] criterias)
        {
            return FindAll(targetType, criterias);
        }

        public static Array FindAllEx(Type targetType, Order[] orders, params ICriterion[] criterias)
        {
            return FindAll(targetType, orders, criterias);
        }
    }
}
