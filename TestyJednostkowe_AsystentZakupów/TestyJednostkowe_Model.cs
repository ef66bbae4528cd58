/*
 * MSTest unit tests for the shopping assistant's Model, each building a fresh Model with a limit
 * of 1000 and a starting sum of 100, so no state carries between tests. They check that Dodaj adds
 * to Suma or throws for invalid amounts. They also reach the private fields and the private
 * sprawdźKwotę check through reflection.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using AsystentZakupów;
using System;

namespace TestyJednostkowe_AsystentZakupów
{
    [TestClass]
    public class TestyJednostkowe_Model
    {
        private const decimal limit = 1000;
        private const decimal sumaPoczątkowa = 100;

        [TestMethod]
        public void TestKonstruktoraIWłasności()
        {
            Model model = new Model(limit, sumaPoczątkowa);
            Assert.AreEqual(sumaPoczątkowa, model.Suma);
        }

        [TestMethod]
        public void TestKonstruktora()
        {
            Model model = new Model(limit, sumaPoczątkowa);
            // PrivateObject reads members by string name, so renaming the private fields or method
            // breaks these tests only at run time.
            PrivateObject obj = new PrivateObject(model);
            Assert.AreEqual(sumaPoczątkowa, (decimal)obj.GetField("suma"));
            Assert.AreEqual(limit, (decimal)obj.GetField("limit"));
        }

        [TestMethod]
        public void TestMetodyDodaj()
        {
            Model model = new Model(limit, sumaPoczątkowa);
            decimal dodawana = 20;
            model.Dodaj(dodawana);
            Assert.AreEqual(sumaPoczątkowa + dodawana, model.Suma);
        }

        /// <summary>
        /// ExpectedException(typeof(Exception)) passes only if exactly System.Exception is thrown,
        /// because derived types are not accepted by default.
        /// </summary>
        [TestMethod]
        [ExpectedException(typeof(Exception))]
        public void TestMetodyDodajDlaUjemnejKwoty()
        {
            Model model = new Model(limit, sumaPoczątkowa);
            decimal dodawana = 20;
            model.Dodaj(-dodawana);
        }

        [TestMethod]
        [ExpectedException(typeof(Exception))]
        public void TestMetodyDodajDlaKwotyPrzekraczającejLimit()
        {
            Model model = new Model(limit, sumaPoczątkowa);
            // 1020 exceeds the 1000 limit even before the starting sum is counted.
            decimal dodawana = 1020;
            model.Dodaj(dodawana);
        }

        [TestMethod]
        [ExpectedException(typeof(Exception))]
        public void TestMetodyDodajDlaSumyPrzekraczającejLimit()
        {
            Model model = new Model(limit, sumaPoczątkowa);
            // 950 is within the limit by itself, but 100 + 950 = 1050 is over it.
            decimal dodawana = 950;
            model.Dodaj(dodawana);
        }

        [TestMethod]
        public void TestMetodySprawdźKwotę()
        {
            Model model = new Model(limit, sumaPoczątkowa);
            PrivateObject obj = new PrivateObject(model);
            decimal sprawdzana = 20;
            bool wynik = (bool)obj.Invoke("sprawdźKwotę", sprawdzana);
            Assert.IsTrue(wynik);

            wynik = (bool)obj.Invoke("sprawdźKwotę", -sprawdzana);
            Assert.IsFalse(wynik);

            // limit + 20 = 1020, which is over the limit, so the check must return false.
            wynik = (bool)obj.Invoke("sprawdźKwotę", limit + sprawdzana);
            Assert.IsFalse(wynik);
        }
    }
}
