/*
 * Lets a component report, as a System.Type, the base class it registers under.
 */
using System;

public interface IRegisteredComponent
{
    Type GetRegisteredComponentBaseClassType();
}
