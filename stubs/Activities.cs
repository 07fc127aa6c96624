// Stand-in for Workflow Foundation (System.Activities), which is not to be had for .NET here: the
// activity types that the plug-in's activities build on, and WorkflowInvoker to run one.
using System.Reflection;

namespace System.Activities
{
    public abstract class Activity
    {
        public string DisplayName { get; set; }

        internal abstract object Run(CodeActivityContext context);
    }

    /// <summary>
    /// The context that an activity reads its arguments in.
    /// </summary>
    public sealed class CodeActivityContext
    {
        internal CodeActivityContext()
        {
        }
    }

    /// <summary>
    /// An activity with no result.
    /// </summary>
    public abstract class CodeActivity : Activity
    {
        protected abstract void Execute(CodeActivityContext context);

        internal sealed override object Run(CodeActivityContext context)
        {
            Execute(context);
            return null;
        }
    }

    public abstract class CodeActivity<TResult> : Activity
    {
        protected abstract TResult Execute(CodeActivityContext context);

        internal sealed override object Run(CodeActivityContext context)
        {
            return Execute(context);
        }
    }

    /// <summary>
    /// An input argument bound to a value.
    /// </summary>
    public sealed class InArgument<T>
    {
        private readonly T value;

        public InArgument()
        {
        }

        public InArgument(T value)
        {
            this.value = value;
        }

        public T Get(CodeActivityContext context)
        {
            return value;
        }
    }

    /// <summary>
    /// Marks an argument that a run needs bound.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredArgumentAttribute : Attribute
    {
    }

    public static class WorkflowInvoker
    {
        /// <summary>
        /// Runs the activity as the workflow runtime does: an unbound required argument stops the
        /// run before it starts, and an unbound optional one reads as default(T). Returns the
        /// activity's result, or null for an activity with none.
        /// </summary>
        public static object Invoke(Activity activity)
        {
            foreach (PropertyInfo property in activity.GetType().GetProperties())
            {
                Type type = property.PropertyType;
                if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(InArgument<>) || property.GetValue(activity) != null)
                {
                    continue;
                }
                if (property.IsDefined(typeof(RequiredArgumentAttribute)))
                {
                    throw new InvalidOperationException($"{activity.DisplayName}: the required argument '{property.Name}' is not bound.");
                }
                property.SetValue(activity, Activator.CreateInstance(type));
            }
            return activity.Run(new CodeActivityContext());
        }
    }
}
