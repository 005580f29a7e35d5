/*
 * Keeps the loaded pre-install checks in an ArrayList and finds their pass state by test name;
 * entries are not checked for unique names.
 */
using System.Collections;

namespace setup
{
   public class PreTests
   {
	   public ArrayList  _PreTestData;
	
	   public ArrayList PreTestData
	   {	
		   get { return this._PreTestData; }
		   set { this._PreTestData = value;} 
	   }

	   public PreTests()
       {
		this.PreTestData = new ArrayList();
	   }

	   public void Clear()
	   {
		this.PreTestData.Clear();
	   }
	   
	   public void Add(PreTestData t)
	   {
	   	this.PreTestData.Add(t);
	   }
	   
	   /// <summary>
	   /// Every entry with a matching name is updated, so duplicate names all receive the same
	   /// status.
	   /// </summary>
	   public void setTestStatus(string testname, bool status)
	   {
		   foreach(PreTestData t in this.PreTestData)
		   {
			   if(t.TestName == testname)
			   {
				   t.isPassed = status;
			   }
		   }
	   }
	   /// <summary>
	   /// Returns the first match; an unknown name gives false, the same answer as a failed test.
	   /// </summary>
	   public bool getTestStatus(string testname)
	   {
		   foreach(PreTestData t in this.PreTestData)
		   {
			   if(t.TestName == testname)
			   {
				   return t.isPassed;
			   }
		   }		   
		return false;
	   }
   }
}
