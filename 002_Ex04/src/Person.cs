/*
 * Keeps a person's name and an age that must be from 1 to 128. Other values are rejected through
 * an AgeException hierarchy, so callers can catch both failures with one handler.
 */
using System;
namespace Ex04
{
    class AgeException : Exception
    {
        public AgeException(string msg) : base(msg)
        {
        }
    }
    class AgeTooHighException : AgeException
    {
        public AgeTooHighException(string message) : base(message)
        {
        }
    }
    class AgeZeroException : AgeException
    {
        public AgeZeroException() : base("Age can't be zero!")
        {
        }
    }
    class Person
    {
        public string Name;
        private byte _Age;

        public byte getAge()
        {
            return _Age;
        }
        public void setAge(byte value)
        {
            if(value == 0)
            {
                throw new AgeZeroException();
            }
            // Values 129 to 255 fit in a byte but are refused here, while 128 itself is accepted.
            if(value > 128)
            {
                throw new AgeTooHighException("Is this human?!"); // আর একটি পার্টিকুলারলি AgeTooHighException;
            }
            _Age = value;
        }
        public Person(string name, byte age)
        {
            Name = name;
            // Because the constructor goes through setAge, it throws before any Person with an
            // out-of-range age is returned.
            setAge(age);
        }
    }
}
