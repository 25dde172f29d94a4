/*
 * Defines a base exception for business errors and two subclasses, one for domain failures and one
 * for service failures. Every constructor is protected, so each type must be subclassed before it
 * can be thrown.
 */
using System;

namespace Selnotec.Common
{
    public class BusinessException : System.Exception
    {
        protected BusinessException()
        {

        }
        protected BusinessException(string message)
            : base(message)
        {
        }
    }

    public class DomainException : BusinessException
    {
        protected DomainException()
        {

        }
        protected DomainException(string message)
            : base(message)
        {

        }
    }

    public class ServiceException : BusinessException
    {
        protected ServiceException()
        {

        }
        protected ServiceException(string message)
            : base(message)
        {

        }
    }
}
