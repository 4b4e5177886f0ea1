/*
 * Maps the Java type com/telrador/jpos/command/IcrMsrConst. The class is abstract with an internal
 * constructor, so only this assembly can derive from it.
 */
using System;
using Android.Runtime;

namespace Com.Telrador.Jpos.Command {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telrador.jpos.command']/interface[@name='IcrMsrConst']"
	[global::Android.Runtime.Register ("com/telrador/jpos/command/IcrMsrConst", DoNotGenerateAcw=true)]
	public abstract class IcrMsrConst : global::Java.Lang.Object {
		internal IcrMsrConst ()
		{
		}
	}
}
