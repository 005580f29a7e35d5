/*
 * Base for setup checks: subclasses override TestName and executeTest and report through isPassed,
 * Message and Data.
 */
using System;
using setup;

namespace setup.Tests
{
   public class SetupTest
   {
      private bool _isPassed;
      private string _message;
      private string _Data;
      public UInt64 setHeapValue;

      public virtual string TestName()
      {
	return null;
      }
      
      /// <summary>
      /// The default marks the test passed; overrides call it first and then set their own result.
      /// </summary>
      public virtual void executeTest(PreTestData testData)
      {
	this.isPassed = true;
      }
      
      public string Message
      {
	get { return this._message; }
	set { this._message = value; }
      }

      public string Data
      {
	get{ return this._Data; }
	set{ this._Data = value; }
      }
      
      public bool isPassed
      {
        get { return this._isPassed; }
        set { this._isPassed = value; }
      }
   }
}
