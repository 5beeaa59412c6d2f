using System;
using Infrastructure.Model;

namespace Infrastructure.EventArguments
{
    /// <summary>
    /// Carries the City that was added or changed.
    /// </summary>
    public class CityAddedEventArgs : EventArgs
    {
        public CityAddedEventArgs(City city)
        {
            City = city;
        }

        public City City { get; private set; }
    }

    /// <summary>
    /// Carries the Contact that was added or changed.
    /// </summary>
    public class ContactAddedEventArgs : EventArgs
    {
        public ContactAddedEventArgs(Contact contact)
        {
            Contact = contact;
        }

        public Contact Contact { get; private set; }
    }

    /// <summary>
    /// Carries the JobTitle that was added or changed.
    /// </summary>
    public class JobTitleAddedEventArgs : EventArgs
    {
        public JobTitleAddedEventArgs(JobTitle jobTitle)
        {
            JobTitle = jobTitle;
        }

        public JobTitle JobTitle { get; private set; }
    }

    /// <summary>
    /// Carries the Relationship that was added or changed.
    /// </summary>
    public class RelationshipAddedEventArgs : EventArgs
    {
        public RelationshipAddedEventArgs(Relationship relationship)
        {
            Relationship = relationship;
        }

        public Relationship Relationship { get; private set; }
    }

    /// <summary>
    /// Carries the Group that was added or changed.
    /// </summary>
    public class GroupAddedEventArgs : EventArgs
    {
        public GroupAddedEventArgs(Group group)
        {
            Group = group;
        }

        public Group Group { get; private set; }
    }

    /// <summary>
    /// Carries the State that was added or changed.
    /// </summary>
    public class StateAddedEventArgs : EventArgs
    {
        public StateAddedEventArgs(State state)
        {
            State = state;
        }

        public State State { get; private set; }
    }

    /// <summary>
    /// Carries the Template that was added or changed.
    /// </summary>
    public class TemplateEventArgs : EventArgs
    {
        public TemplateEventArgs(Template template)
        {
            Template = template;
        }

        public Template Template { get; private set; }
    }

    /// <summary>
    /// Carries the SMSService that was added or changed.
    /// </summary>
    public class SMSServiceEventArgs : EventArgs
    {
        public SMSServiceEventArgs(SMSService sMSService)
        {
            SMSService = sMSService;
        }

        public SMSService SMSService { get; private set; }
    }

    /// <summary>
    /// Carries the Reminder that was added or changed.
    /// </summary>
    public class ReminderEventArgs : EventArgs
    {
        public ReminderEventArgs(Reminder reminder)
        {
            Reminder = reminder;
        }

        public Reminder Reminder { get; private set; }
    }
}
