namespace Galnoria
{
    /// <summary>
    /// A concept that can run named tasks on itself and on other concepts.
    /// </summary>
    public interface IActionable : IConcept , IFile
    {
        /// <summary>
        /// Status of the task.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        Status Status(Name name);

        /// <summary>
        /// Capacity of the task.
        /// </summary>
        /// <param name="choice"></param>
        /// <returns></returns>
        Capacity Capacity(Name choice);

        /// <summary>
        /// Execute the method with parameters
        /// </summary>
        /// <param name="taskName"></param>
        /// <param name="parameters"></param>
        void Execute(Name taskName, _Element parameters);

        /// <summary>
        /// Invoke a method on a target
        /// </summary>
        /// <param name="target"></param>
        void Invoke(IActionable target);
    }
}
