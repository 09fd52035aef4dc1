/*
 * Application-specific exception whose constructors pass message and inner exception straight to
 * ApplicationException.
 */
using System;

public sealed class AppException : System.ApplicationException
{
	public AppException() : base()
	{
	}
	
	public AppException(string message) : base(message)
	{
	}
	
	public AppException(string message, Exception inner) : base (message, inner)
	{
	}
}
